/*
 * Downloads one page of top posts, pulls each post row out of the markup with a single regular
 * expression, and turns every match into an Article tagged with a fixed category; the named groups
 * map one-to-one onto Article fields.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Code.Apply;
using Code.IPlug;
using Code.IPlug.Entity;

namespace Plug.Article
{
    public class Articles : IArticles
    {
        /// <summary>
        /// 获取文章列表
        /// </summary>
        /// <returns>文章列表</returns>
        public List<Code.IPlug.Entity.Article> GetArticles()
        {
            List<Code.IPlug.Entity.Article> list = new List<Code.IPlug.Entity.Article>();

            HTML html = new HTML();
            // The whole page string is searched at once, so rows are taken in page order.
            string str = html.GetHTML("http://www.cnblogs.com/TopPosts.aspx", "utf-8");

            //匹配当前标记
            Regex reg = new Regex(@".+· <a\s+id="".+"" href=""(?<url>.+)""\s+target=""_blank"">(?<title>.+)</a>&nbsp;<span\s+class="".+"">\(阅读:(?<views>\d+)\).*\(评论:(?<reply>\d+)\).*\((?<time>.+)\)</span>\s*</td>\s*<td\s+height=""\d+"">\s+<a\s+id="".+"" href=""(?<blog>.+)"">(?<author>.+)</a>");
            //查找匹配文本
            foreach (Match m in reg.Matches(str))
            {
                Code.IPlug.Entity.Article a = new Code.IPlug.Entity.Article();
                a.Category = "博客园热门文章";
                a.Title = m.Groups["title"].Value;
                a.Url = m.Groups["url"].Value;
                // The views and reply groups match only digits, so Parse throws only when a count
                // exceeds the int range.
                a.Views = int.Parse(m.Groups["views"].Value);
                a.Replys = int.Parse(m.Groups["reply"].Value);
                a.Datatime = m.Groups["time"].Value;
                a.Author = m.Groups["author"].Value;
                a.Site = m.Groups["blog"].Value;
                list.Add(a);
            }
            // No matches, including a layout the pattern no longer fits, yields null rather than
            // an empty list.
            if (list.Count == 0) return null;
            return list;
        }
    }
}
