/*
 * Three kinds of step between two texts: delete, insert, equal.
 */
namespace MagicArticleRewriter
{
    public enum Operation
    {
        DELETE, INSERT, EQUAL
    }
}
