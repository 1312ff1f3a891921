// Stand-in for DevExpress criteria (CriteriaOperator, XPQuery.TransformExpression): only the members this program calls.
using System;
using System.Linq.Expressions;
using DevExpress.Data.Filtering;

namespace DevExpress.Data.Filtering
{
    /// <summary>A condition tested on any object by property names; a step through a null reference gives null, so comparisons give false.</summary>
    public abstract class CriteriaOperator
    {
        internal abstract object Eval(object o);

        internal bool Fit(object o) => Eval(o) is true;

        static bool Num(object x) => Type.GetTypeCode(x.GetType()) >= TypeCode.SByte && Type.GetTypeCode(x.GetType()) <= TypeCode.Decimal;

        /// <summary>Orders values, null first; numbers of different types are compared as double.</summary>
        internal static int Compare(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a.GetType() != b.GetType() && Num(a) && Num(b)) return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
            return ((IComparable)a).CompareTo(b);
        }

        static bool Eq(object a, object b) =>
            a == null || b == null ? a == b : a is IComparable && b is IComparable ? Compare(a, b) == 0 : Equals(a, b);

        /// <summary>Turns a lambda body into a tree; parts that do not use the parameter are evaluated once.</summary>
        internal static CriteriaOperator From(Expression e, ParameterExpression p)
        {
            var finder = new Finder { P = p };
            finder.Visit(e);
            if (!finder.Found) return new OperandValue(Expression.Lambda(e).Compile().DynamicInvoke());
            switch (e)
            {
                case ParameterExpression _:
                    return new OperandProperty(null, null);
                case MemberExpression m:
                    return new OperandProperty(From(m.Expression, p), m.Member.Name);
                case UnaryExpression u when u.NodeType == ExpressionType.Convert || u.NodeType == ExpressionType.ConvertChecked:
                    return From(u.Operand, p);
                case UnaryExpression u when u.NodeType == ExpressionType.Not:
                    return new Op(ExpressionType.Not, From(u.Operand, p), null);
                case BinaryExpression b:
                    return new Op(b.NodeType, From(b.Left, p), From(b.Right, p));
            }
            // Method calls, such as string functions, end here with this exception, whereas the
            // real XPQuery.TransformExpression turns many of them into criteria functions.
            throw new NotSupportedException("Criterion not supported: " + e);
        }

        sealed class Finder : ExpressionVisitor
        {
            internal ParameterExpression P;
            internal bool Found;

            protected override Expression VisitParameter(ParameterExpression node)
            {
                Found |= node == P;
                return node;
            }
        }

        internal sealed class OperandValue : CriteriaOperator
        {
            readonly object value;
            internal OperandValue(object value) { this.value = value; }
            internal override object Eval(object o) => value;
        }

        /// <summary>Property name read on the value of source (the tested object when source is null); no name means the object itself.</summary>
        internal sealed class OperandProperty : CriteriaOperator
        {
            readonly CriteriaOperator source;
            readonly string name;

            internal OperandProperty(CriteriaOperator source, string name) { this.source = source; this.name = name; }

            internal static OperandProperty Parse(string path)
            {
                OperandProperty r = null;
                foreach (string n in path.Trim('[', ']').Split('.')) r = new OperandProperty(r, n);
                return r;
            }

            internal override object Eval(object o)
            {
                object x = source == null ? o : source.Eval(o);
                if (x == null || name == null) return x;
                var p = x.GetType().GetProperty(name) ?? throw new InvalidOperationException("No property " + name + " on " + x.GetType().Name);
                return p.GetValue(x);
            }
        }

        internal sealed class Op : CriteriaOperator
        {
            readonly ExpressionType type;
            readonly CriteriaOperator left, right;

            internal Op(ExpressionType type, CriteriaOperator left, CriteriaOperator right) { this.type = type; this.left = left; this.right = right; }

            internal override object Eval(object o)
            {
                object a = left.Eval(o);
                switch (type)
                {
                    case ExpressionType.Not: return !(a is true);
                    case ExpressionType.AndAlso: return a is true && right.Fit(o);
                    case ExpressionType.OrElse: return a is true || right.Fit(o);
                }
                object b = right.Eval(o);
                switch (type)
                {
                    case ExpressionType.Equal: return Eq(a, b);
                    case ExpressionType.NotEqual: return !Eq(a, b);
                }
                if (a == null || b == null) return false;
                int c = Compare(a, b);
                switch (type)
                {
                    case ExpressionType.GreaterThan: return c > 0;
                    case ExpressionType.GreaterThanOrEqual: return c >= 0;
                    case ExpressionType.LessThan: return c < 0;
                    case ExpressionType.LessThanOrEqual: return c <= 0;
                }
                throw new NotSupportedException("Operator not supported: " + type);
            }
        }
    }
}

namespace DevExpress.Xpo
{
    public static class XPQuery<T>
    {
        public static CriteriaOperator TransformExpression(Session session, Expression<Func<T, bool>> expression)
        {
            return CriteriaOperator.From(expression.Body, expression.Parameters[0]);
        }
    }
}
