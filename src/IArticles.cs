/*
 * Contract that an article source implements to return its list of articles.
 */
using System.Collections.Generic;

namespace Code.IPlug
{
    public interface IArticles
    {
        /// <summary>
        /// 获取文章列表
        /// </summary>
        List<Code.IPlug.Entity.Article> GetArticles();
    }
}
