// Stand-in for IdeaBlade DevForce: query and merge strategies.
namespace IdeaBlade.Persistence
{
  /// <summary>Where a query looks: the cache, the data source, or both.</summary>
  public enum FetchStrategy
  {
    Optimized,
    CacheOnly,
    DataSourceOnly,
    DataSourceAndCache,
    DataSourceThenCache,
    /// <summary>From the data source, every time.</summary>
    FullRefresh,
  }

  /// <summary>How fetched rows meet rows already in the cache.</summary>
  public enum MergeStrategy
  {
    PreserveChanges,
    PreserveChangesUpdateOriginal,
    OverwriteChanges,
    /// <summary>As PreserveChanges; what comes in is marked unchanged.</summary>
    PreserveChangesAndMarkAsUnchanged,
    NotApplicable,
  }

  /// <summary>A fetch strategy with a merge strategy.</summary>
  public class QueryStrategy
  {
    public static readonly QueryStrategy Normal = new QueryStrategy(FetchStrategy.Optimized, MergeStrategy.PreserveChanges);
    public static readonly QueryStrategy CacheOnly = new QueryStrategy(FetchStrategy.CacheOnly, MergeStrategy.NotApplicable);
    public static readonly QueryStrategy DataSourceOnly = new QueryStrategy(FetchStrategy.DataSourceOnly, MergeStrategy.PreserveChanges);
    public static readonly QueryStrategy DataSourceThenCache = new QueryStrategy(FetchStrategy.DataSourceAndCache, MergeStrategy.PreserveChanges);

    /// <summary>From the data source, overwriting the cached copies of what it finds.</summary>
    public static readonly QueryStrategy RefreshFromDataStore = new QueryStrategy(FetchStrategy.DataSourceAndCache, MergeStrategy.OverwriteChanges);

    public QueryStrategy(FetchStrategy fetchStrategy, MergeStrategy mergeStrategy)
    {
      FetchStrategy = fetchStrategy;
      MergeStrategy = mergeStrategy;
    }

    public FetchStrategy FetchStrategy { get; private set; }
    public MergeStrategy MergeStrategy { get; private set; }

    public override string ToString()
    {
      return FetchStrategy + "/" + MergeStrategy;
    }
  }
}
