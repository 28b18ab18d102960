using System.Collections.Generic;

namespace GMBSnap
{
    /// <summary>
    /// A Chilkat.Http ready for use: unlocked with the program's code.
    /// </summary>
    class MyHTTP
    {
        public Chilkat.Http http = new Chilkat.Http();

        public MyHTTP()
        {
            http.UnlockComponent(Globals.http_lic);
        }
    }

    /// <summary>
    /// The content server's answer to operation=getposts: the posts whose addresses the Sites and
    /// Maps tasks add to their links.
    /// </summary>
    class GMBServerResponse
    {
        public List<Post> posts;
    }

    class Post
    {
        public string url;
    }
}
