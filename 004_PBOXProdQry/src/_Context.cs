/*
 * Holds shared static state for the query module: a CommandManager built on demand, and a menu
 * constant.
 */
using System;
using PBOX.ProdQry.Sdk.Command;
using HSUF.Framework;

namespace PBOX.ProdQry
{
    public class _Context
    {
        private static CommandManager cmdManger;
        public static CommandManager CmdManger
        {
            get
            {
                // The first read builds the manager from HsufContext.ApiHandler; later reads
                // return that same cached instance.
                return cmdManger ?? (cmdManger = new CommandManager(HsufContext.ApiHandler));                
            }
        }

        /// <summary>
        /// 菜单通用常量
        /// </summary>
        public const String CONST_TRADEQRY = "CONST_TRADEQRY";
    }
}
