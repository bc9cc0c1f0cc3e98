// Stand-in for IdeaBlade DevForce: entity queries (clauses in postfix order, order-bys, top, spans).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace IdeaBlade.Persistence
{
  public enum EntityQueryOp
  {
    EQ,
    NE,
    GT,
    GE,
    LT,
    LE,
    Between,
    In,
    Contains,
    StartsWith,
    EndsWith,
    Like,
    IsNull,
    IsNotNull,
  }

  public enum EntityBooleanOp
  {
    And,
    Or,
    Not,
  }

  /// <summary>A query that a PersistenceManager answers.</summary>
  public interface IEntityQuery
  {
    Type EntityType { get; }
  }

  /// <summary>One condition: a column, an operator and its values.</summary>
  [Serializable]
  public class EntityQueryClause
  {
    public EntityQueryClause(EntityColumn column, EntityQueryOp op, params object[] values)
      : this(column.ColumnName, op, values)
    {
      Column = column;
    }

    public EntityQueryClause(string columnName, EntityQueryOp op, params object[] values)
    {
      ColumnName = columnName;
      Operator = op;
      Values = values ?? new object[] { null };
    }

    internal EntityColumn Column { get; private set; }
    internal string ColumnName { get; private set; }
    internal EntityQueryOp Operator { get; private set; }
    internal object[] Values { get; private set; }

    public override string ToString()
    {
      return ColumnName + " " + Operator + " " + string.Join(", ", Values.Select(v => v == null ? "null" : v.ToString()));
    }
  }

  /// <summary>One order-by column.</summary>
  [Serializable]
  internal class EntityOrderBy
  {
    public EntityOrderBy(string columnName, ListSortDirection direction)
    {
      ColumnName = columnName;
      Direction = direction;
    }

    public string ColumnName { get; private set; }
    public ListSortDirection Direction { get; private set; }
  }

  /// <summary>A query over one entity type. Clauses and subqueries are kept in postfix order:
  /// AddOperator joins the two items written just before it (Not takes one); what is left is joined by And.</summary>
  [Serializable]
  public class EntityQuery : IEntityQuery
  {
    internal readonly List<object> mItems = new List<object>();
    internal readonly List<EntityOrderBy> mOrderBys = new List<EntityOrderBy>();
    internal readonly List<EntityRelation> mSpans = new List<EntityRelation>();

    public EntityQuery(Type entityType)
    {
      EntityType = entityType;
      QueryStrategy = null;
    }

    public EntityQuery(Type entityType, EntityColumn column, EntityQueryOp op, object value)
      : this(entityType)
    {
      AddClause(column, op, value);
    }

    public EntityQuery(Type entityType, EntityQueryClause clause)
      : this(entityType)
    {
      AddClause(clause);
    }

    public Type EntityType { get; private set; }

    /// <summary>The strategy used when the caller names none (null: the manager's default).</summary>
    public QueryStrategy QueryStrategy { get; set; }

    /// <summary>The most rows to answer (0: all).</summary>
    public int Top { get; set; }

    public EntityQuery AddClause(EntityColumn column, EntityQueryOp op)
    {
      return AddClause(new EntityQueryClause(column, op));
    }

    public EntityQuery AddClause(EntityColumn column, EntityQueryOp op, object value)
    {
      return AddClause(new EntityQueryClause(column, op, value));
    }

    public EntityQuery AddClause(EntityColumn column, EntityQueryOp op, object value1, object value2)
    {
      return AddClause(new EntityQueryClause(column, op, value1, value2));
    }

    public EntityQuery AddClause(string columnName, EntityQueryOp op)
    {
      return AddClause(new EntityQueryClause(columnName, op));
    }

    public EntityQuery AddClause(string columnName, EntityQueryOp op, object value)
    {
      return AddClause(new EntityQueryClause(columnName, op, value));
    }

    public EntityQuery AddClause(string columnName, EntityQueryOp op, object value1, object value2)
    {
      return AddClause(new EntityQueryClause(columnName, op, value1, value2));
    }

    /// <summary>Adds the clause; answers the query, so that calls chain.</summary>
    public EntityQuery AddClause(EntityQueryClause clause)
    {
      mItems.Add(clause);
      return this;
    }

    public void AddOperator(EntityBooleanOp op)
    {
      mItems.Add(op);
    }

    public void AddOrderBy(EntityColumn column)
    {
      AddOrderBy(column.ColumnName, ListSortDirection.Ascending);
    }

    public void AddOrderBy(EntityColumn column, ListSortDirection direction)
    {
      AddOrderBy(column.ColumnName, direction);
    }

    public void AddOrderBy(string columnName)
    {
      AddOrderBy(columnName, ListSortDirection.Ascending);
    }

    public void AddOrderBy(string columnName, ListSortDirection direction)
    {
      mOrderBys.Add(new EntityOrderBy(columnName, direction));
    }

    /// <summary>Related entities to fetch along with the answer.</summary>
    public EntityQuery AddSpan(EntityRelation relation)
    {
      mSpans.Add(relation);
      return this;
    }

    public void AddSpan(params EntityRelation[] relations)
    {
      mSpans.AddRange(relations);
    }

    internal void AddItem(object item)
    {
      mItems.Add(item);
    }

    /// <summary>The test a row passes; tableOf gives the table of another entity type (for subqueries).</summary>
    internal Func<DataRow, bool> BuildPredicate(Func<Type, DataTable> tableOf)
    {
      var stack = new Stack<Func<DataRow, bool>>();
      foreach (object item in mItems)
      {
        var clause = item as EntityQueryClause;
        if (clause != null)
        {
          EntityQueryClause c = clause;
          stack.Push(r => QueryEval.Test(ValueOf(r, c.ColumnName), c.Operator, c.Values));
          continue;
        }
        var sub = item as ISubquery;
        if (sub != null)
        {
          stack.Push(sub.BuildTest(EntityType, tableOf));
          continue;
        }
        var op = (EntityBooleanOp)item;
        if (op == EntityBooleanOp.Not)
        {
          if (stack.Count < 1) throw new InvalidOperationException("Not needs a clause before it.");
          Func<DataRow, bool> a = stack.Pop();
          stack.Push(r => !a(r));
        }
        else
        {
          if (stack.Count < 2) throw new InvalidOperationException(op + " needs two clauses before it.");
          Func<DataRow, bool> b = stack.Pop();
          Func<DataRow, bool> a = stack.Pop();
          if (op == EntityBooleanOp.And) stack.Push(r => a(r) && b(r));
          else stack.Push(r => a(r) || b(r));
        }
      }
      Func<DataRow, bool>[] all = stack.Reverse().ToArray();
      return r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached && all.All(f => f(r));
    }

    static object ValueOf(DataRow r, string column)
    {
      int i = r.Table.Columns.IndexOf(column);
      if (i < 0) throw new PersistenceException("Invalid column name '" + column + "' in a query on " + r.Table.TableName + ".");
      return r[i];
    }

    /// <summary>Orders the rows by the order-bys and keeps the top count.</summary>
    internal IEnumerable<T> OrderAndTop<T>(IEnumerable<T> rows) where T : DataRow
    {
      IEnumerable<T> result = rows;
      if (mOrderBys.Count > 0)
      {
        List<T> list = rows.ToList();
        var index = new Dictionary<T, int>();
        for (int i = 0; i < list.Count; i++) index[list[i]] = i;
        list.Sort((x, y) =>
        {
          foreach (EntityOrderBy ob in mOrderBys)
          {
            int c = QueryEval.CompareForSort(ValueOf(x, ob.ColumnName), ValueOf(y, ob.ColumnName));
            if (c != 0) return ob.Direction == ListSortDirection.Descending ? -c : c;
          }
          return index[x].CompareTo(index[y]);
        });
        result = list;
      }
      if (Top > 0) result = result.Take(Top);
      return result;
    }

    public override string ToString()
    {
      return EntityType.Name + ": " + string.Join(" ", mItems.Select(i => i.ToString()));
    }
  }

  /// <summary>A subquery over a relation, as the caller sees it (RdbQuery.AddSubquery makes one).</summary>
  public interface EntitySubquery
  {
    EntityRelation Relation { get; }
    EntityQuery AddClause(EntityColumn column, EntityQueryOp op);
    EntityQuery AddClause(EntityColumn column, EntityQueryOp op, object value);
    EntityQuery AddClause(EntityColumn column, EntityQueryOp op, object value1, object value2);
    EntityQuery AddClause(string columnName, EntityQueryOp op);
    EntityQuery AddClause(string columnName, EntityQueryOp op, object value);
    EntityQuery AddClause(string columnName, EntityQueryOp op, object value1, object value2);
    EntityQuery AddClause(EntityQueryClause clause);
    void AddOperator(EntityBooleanOp op);
  }

  /// <summary>A query item that tests rows through related rows.</summary>
  internal interface ISubquery
  {
    Func<DataRow, bool> BuildTest(Type outerType, Func<Type, DataTable> tableOf);
  }
}
