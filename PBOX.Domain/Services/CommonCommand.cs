namespace PBOX.Domain.Services
{
    /// <summary>
    /// 公共命令的实现，宿主启动时注册到容器。
    /// </summary>
    public class CommonCommand : ICommonCommand
    {
    }
}
