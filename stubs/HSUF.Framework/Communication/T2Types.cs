// Stand-in for the host framework: the T2 field type codes, under the names the request classes use
// (AddField's type argument).
namespace HSUCF.Communication
{
    public static class T2Type
    {
        public const int ft_integer = 'I';
        public const int ft_char = 'C';
        public const int ft_string = 'S';
        public const int INT = 'I';
        public const int CHAR = 'C';
        public const int VARCHAR = 'S';
        public const int DECIMAL = 'D';
        public const int BINARY = 'R';
    }

    public static class STimType
    {
        public const int T2_INT_TYPE = 'I';
        public const int T2_CHAR_TYPE = 'C';
        public const int T2_STRING_TYPE = 'S';
        public const int T2_DOUBLE_TYPE = 'D';
    }

    public static class PackDataType
    {
        public const int INTEGER = 'I';
        public const int CHAR = 'C';
        public const int STRING = 'S';
        public const int DECIMAL = 'D';
    }
}
