// Stand-in for the SqlSugar ORM, which no registry here serves: attributes, parameters, paging
// and condition models.
using System;

namespace SqlSugar
{
    public enum OrderByType { Asc, Desc }

    public enum ConditionalType { Equal }

    /// <summary>Marks the key and identity columns of an entity.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SugarColumn : Attribute
    {
        public bool IsPrimaryKey { get; set; }
        public bool IsIdentity { get; set; }
    }

    public class SugarParameter
    {
        public SugarParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class PageModel
    {
        /// <summary>Counts from 1.</summary>
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        /// <summary>Set by a paged query to the number of pages.</summary>
        public int PageCount { get; set; }
    }

    public interface IConditionalModel
    {
    }

    public class ConditionalModel : IConditionalModel
    {
        public string FieldName { get; set; }
        public ConditionalType ConditionalType { get; set; }
        public string FieldValue { get; set; }
    }

    public class DbResult
    {
        public bool IsSuccess { get; set; }
        public Exception ErrorException { get; set; }
    }

    public static class SqlFunc
    {
        /// <summary>In an order-by expression: random order.</summary>
        public static int GetRandom()
        {
            return Random.Shared.Next();
        }
    }
}
