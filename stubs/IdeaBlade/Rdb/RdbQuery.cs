// Stand-in for IdeaBlade DevForce: RdbQuery and RdbSubquery, entity queries with subqueries over relations.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;

namespace IdeaBlade.Persistence.Rdb
{
  /// <summary>An entity query for the relational data source.</summary>
  [Serializable]
  public class RdbQuery : EntityQuery
  {
    public RdbQuery(Type entityType)
      : base(entityType)
    {
    }

    public RdbQuery(Type entityType, EntityColumn column, EntityQueryOp op, object value)
      : base(entityType, column, op, value)
    {
    }

    public RdbQuery(Type entityType, EntityQueryClause clause)
      : base(entityType, clause)
    {
    }

    public new RdbQuery AddClause(EntityColumn column, EntityQueryOp op)
    {
      base.AddClause(column, op);
      return this;
    }

    public new RdbQuery AddClause(EntityColumn column, EntityQueryOp op, object value)
    {
      base.AddClause(column, op, value);
      return this;
    }

    public new RdbQuery AddClause(EntityColumn column, EntityQueryOp op, object value1, object value2)
    {
      base.AddClause(column, op, value1, value2);
      return this;
    }

    public new RdbQuery AddClause(string columnName, EntityQueryOp op)
    {
      base.AddClause(columnName, op);
      return this;
    }

    public new RdbQuery AddClause(string columnName, EntityQueryOp op, object value)
    {
      base.AddClause(columnName, op, value);
      return this;
    }

    public new RdbQuery AddClause(string columnName, EntityQueryOp op, object value1, object value2)
    {
      base.AddClause(columnName, op, value1, value2);
      return this;
    }

    public new RdbQuery AddClause(EntityQueryClause clause)
    {
      base.AddClause(clause);
      return this;
    }

    public new RdbQuery AddSpan(EntityRelation relation)
    {
      base.AddSpan(relation);
      return this;
    }

    /// <summary>True: the query is not kept for answering later queries from the cache (each
    /// answer here runs the query itself, so this changes nothing).</summary>
    public bool SuppressQueryInversion { get; set; }

    /// <summary>Adds, as one item in postfix order, the test "some related entity over the relation
    /// passes the subquery"; the subquery's own clauses are added to the returned object.</summary>
    public RdbSubquery AddSubquery(EntityRelation relation)
    {
      var sub = new RdbSubquery(relation, EntityType);
      AddItem(sub);
      return sub;
    }
  }

  /// <summary>The related side of a subquery: its clauses are tested on the entities at the other end of the relation.</summary>
  [Serializable]
  public class RdbSubquery : RdbQuery, ISubquery, EntitySubquery
  {
    internal RdbSubquery(EntityRelation relation, Type outerType)
      : base(outerType == relation.ParentType ? relation.ChildType : relation.ParentType)
    {
      Relation = relation;
    }

    public EntityRelation Relation { get; private set; }

    Func<DataRow, bool> ISubquery.BuildTest(Type outerType, Func<Type, DataTable> tableOf)
    {
      bool outerIsParent = outerType == Relation.ParentType;
      string[] outerCols = (outerIsParent ? Relation.ParentColumns : Relation.ChildColumns).Select(c => c.ColumnName).ToArray();
      string[] innerCols = (outerIsParent ? Relation.ChildColumns : Relation.ParentColumns).Select(c => c.ColumnName).ToArray();
      DataTable inner = tableOf(EntityType);
      Func<DataRow, bool> test = BuildPredicate(tableOf);
      var keys = new HashSet<string>();
      foreach (DataRow r in inner.Rows)
      {
        if (!test(r)) continue;
        object[] k = innerCols.Select(c => r[c]).ToArray();
        if (k.Any(QueryEval.IsNull)) continue;
        keys.Add(QueryEval.KeyOf(k));
      }
      return r => keys.Contains(QueryEval.KeyOf(outerCols.Select(c => r[c])));
    }
  }
}
