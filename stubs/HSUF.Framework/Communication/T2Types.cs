// Stand-in for the host framework: the T2 field-type codes that the requests pass to IT2Packer.AddField.
namespace HSUCF.Communication
{
    /// <summary>Field types of the T2 packer.</summary>
    public static class T2Type
    {
        public const int INT = 'I';
        public const int CHAR = 'C';
        public const int VARCHAR = 'S';
        public const int DECIMAL = 'F';
        public const int BINARY = 'R';
    }

    /// <summary>The same field types under their pack-data names.</summary>
    public static class PackDataType
    {
        public const int INTEGER = T2Type.INT;
        public const int CHAR = T2Type.CHAR;
        public const int STRING = T2Type.VARCHAR;
        public const int DECIMAL = T2Type.DECIMAL;
    }
}
