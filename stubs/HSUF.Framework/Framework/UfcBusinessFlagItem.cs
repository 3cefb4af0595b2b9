// Stand-in for the host framework: one business flag and its name.
namespace HSUF.Framework.Models.LocalStorage
{
    public class UfcBusinessFlagItem
    {
        public int BusinessFlag { get; set; }
        public string Name { get; set; }
    }
}
