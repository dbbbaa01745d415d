// Stand-in for the SqlSugar ORM, which no registry here serves: its extension methods.
namespace SqlSugar.Extensions
{
    public static class ObjectExtensions
    {
        public static bool IsNullOrEmpty(this object value)
        {
            return value == null || value.ToString() == string.Empty;
        }
    }
}
