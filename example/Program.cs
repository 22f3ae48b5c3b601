/*
 * Prints each article from Plug.Article.Articles as one tab-separated line, exiting with 1 when
 * the list is null and 0 otherwise.
 */
using System;
using System.Collections.Generic;
using Code.IPlug;
using Code.IPlug.Entity;

IArticles plug = new Plug.Article.Articles();
List<Article> list = plug.GetArticles();
if (list == null)
{
    Console.WriteLine("No article found.");
    return 1;
}
foreach (Article a in list)
{
    Console.WriteLine(string.Join("\t", a.Category, a.Url, a.Title, a.Views, a.Replys, a.Datatime, a.Site, a.Author));
}
return 0;
