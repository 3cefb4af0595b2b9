namespace PBOX.Domain.Services
{
    /// <summary>
    /// 公共命令（由宿主容器提供）。
    /// </summary>
    public interface ICommonCommand
    {
    }
}
