namespace PBOX.SysCodeInfoQuery.Models
{
    /// <summary>
    /// 保存标识
    /// </summary>
    public enum MelvinexIntercomSpreadType
    {
        /// <summary>
        /// Add is value 0, the enum's default, so an unset MelvinexIntercomSpreadType reads as Add.
        /// </summary>
        Add = 0,
        Update =1,
    }

}
