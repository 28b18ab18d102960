/*
 * Text alignment choices numbered from 1, so Left is 1 and Justify 4.
 */
namespace MagicArticleRewriter
{
    public enum TextAlign
    {
        Left = 1,
        Right,
        Center,
        Justify
    }
}
