/*
 * Pairs a status display name with its single-character status code.
 */
namespace PBOX.DirectQry.Models
{
    public class DirectStatusInfo
    {
        public string StatusName { get; set; }
        public char DirectStatus { get; set; }
    }
}
