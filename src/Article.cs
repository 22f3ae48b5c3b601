/*
 * Holds one article's category, title, link, view and reply counts, time kept as text, author and
 * site, with no behavior.
 */
namespace Code.IPlug.Entity
{
    public class Article
    {
        public string Category { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public int Views { get; set; }
        public int Replys { get; set; }
        public string Datatime { get; set; }
        public string Author { get; set; }
        public string Site { get; set; }
    }
}
