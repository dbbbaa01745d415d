// Stand-in for the SqlSugar ORM, which no registry here serves: turns where and order-by
// expressions into SQL with parameters.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SqlSugar
{
    internal static class SqlBuilder
    {
        private static readonly Dictionary<ExpressionType, string> Operators = new Dictionary<ExpressionType, string>
        {
            { ExpressionType.Equal, "=" }, { ExpressionType.NotEqual, "<>" },
            { ExpressionType.LessThan, "<" }, { ExpressionType.LessThanOrEqual, "<=" },
            { ExpressionType.GreaterThan, ">" }, { ExpressionType.GreaterThanOrEqual, ">=" },
        };

        internal static string Quote(string name)
        {
            return "\"" + name + "\"";
        }

        /// <summary>Adds a parameter and returns its name.</summary>
        internal static string Param(List<SugarParameter> parameters, object value)
        {
            var name = "@p" + parameters.Count;
            parameters.Add(new SugarParameter(name, value));
            return name;
        }

        /// <summary>
        /// A constant true or false, or a property compared with a constant or captured value
        /// (null gives IS NULL / IS NOT NULL), joined by &amp;&amp; and ||.
        /// </summary>
        internal static string Where(Expression expression, List<SugarParameter> parameters)
        {
            switch (expression)
            {
                case LambdaExpression lambda:
                    return Where(lambda.Body, parameters);
                case ConstantExpression constant when constant.Value is bool truth:
                    return truth ? "1=1" : "1=0";
                case BinaryExpression binary when binary.NodeType == ExpressionType.AndAlso || binary.NodeType == ExpressionType.OrElse:
                    return "(" + Where(binary.Left, parameters) + (binary.NodeType == ExpressionType.AndAlso ? " AND " : " OR ") + Where(binary.Right, parameters) + ")";
                case BinaryExpression binary when Operators.ContainsKey(binary.NodeType):
                    var column = Column(binary.Left);
                    var value = Expression.Lambda(binary.Right).Compile().DynamicInvoke();
                    if (value == null && binary.NodeType == ExpressionType.Equal) return column + " IS NULL";
                    if (value == null && binary.NodeType == ExpressionType.NotEqual) return column + " IS NOT NULL";
                    return column + " " + Operators[binary.NodeType] + " " + Param(parameters, value);
            }
            throw new NotSupportedException("Cannot translate to SQL: " + expression);
        }

        /// <summary>A property of the entity, or SqlFunc.GetRandom() for random order.</summary>
        internal static string Column(Expression expression)
        {
            switch (expression)
            {
                case UnaryExpression unary when unary.NodeType == ExpressionType.Convert:
                    return Column(unary.Operand);
                case MemberExpression member when member.Expression is ParameterExpression:
                    return Quote(member.Member.Name);
                case MethodCallExpression call when call.Method.DeclaringType == typeof(SqlFunc) && call.Method.Name == nameof(SqlFunc.GetRandom):
                    return "RANDOM()";
            }
            throw new NotSupportedException("Cannot translate to SQL: " + expression);
        }
    }
}
