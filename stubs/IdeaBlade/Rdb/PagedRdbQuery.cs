// Stand-in for IdeaBlade DevForce: PagedRdbQuery, an RdbQuery answered one page at a time.
using System;
using System.Collections.Generic;
using System.Linq;

namespace IdeaBlade.Persistence.Rdb
{
  /// <summary>Answers its query one page of PageSize entities at a time: NextPage moves on, IsLastPage
  /// is true once a page reaches the end. With PagesShouldOverlap each page starts with the last entity of the one before.</summary>
  [Serializable]
  public class PagedRdbQuery : IEntityQuery
  {
    public PagedRdbQuery(EntityQuery query)
    {
      Query = query;
      PageSize = 100;
      CurrentPage = 1;
    }

    public EntityQuery Query { get; private set; }
    public Type EntityType { get { return Query.EntityType; } }
    public int PageSize { get; set; }
    public bool PagesShouldOverlap { get; set; }
    /// <summary>The page to answer next, from 1 (0 and below answer the first page too).</summary>
    public int CurrentPage { get; set; }
    public bool IsLastPage { get; private set; }

    public bool IsFirstPage
    {
      get { return CurrentPage <= 1; }
    }

    public void NextPage()
    {
      CurrentPage++;
    }

    public void FirstPage()
    {
      CurrentPage = 1;
    }

    /// <summary>The current page out of the whole ordered answer.</summary>
    internal List<T> Page<T>(IList<T> all)
    {
      int size = Math.Max(1, PageSize);
      int step = PagesShouldOverlap && size > 1 ? size - 1 : size;
      int start = (Math.Max(1, CurrentPage) - 1) * step;
      List<T> page = all.Skip(start).Take(size).ToList();
      IsLastPage = start + size >= all.Count;
      return page;
    }
  }
}
