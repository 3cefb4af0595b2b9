/*
 * Lazily builds a single CommandManager the first time CmdManger is read, then returns that same
 * static instance on every later read.
 */
using System.Windows;
using System.Windows.Threading;
using DirectQry.Sdk.Command;




namespace PBOX.DirectQry {
    public class _Context {
        static CommandManager cmdManger;     
        /// <summary>
        /// 命令管理构建器
        /// </summary>
        public static CommandManager CmdManger {
            get {
                if (cmdManger == null)
                    cmdManger = new CommandManager();

                return cmdManger;
            }
        }
    }
}
