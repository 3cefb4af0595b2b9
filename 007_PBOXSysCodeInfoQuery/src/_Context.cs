/*
 * Static holder for module-wide state: a menu id, a lazily built CommandManager and an Initialize
 * step that sets up mappings and registers two services.
 */
using System;
using System.Windows;
using HSUCF.WPF.Core;
using HSUF.Framework;
using PBOX.UI;
using PBOX.SysCodeInfoQuery.Common;
using PBOX.SysCodeInfoQuery.Sdk.Command;
using HSUCF.Communication;
using PBOX.SysCodeInfoQuery.Services.StockCodeInfo;
using PBOX.SysCodeInfoQuery.Services.MelvinexIntercomSpread;



namespace PBOX.SysCodeInfoQuery
{
    public class _Context
    {
        static CommandManager cmdManger;
        public static int MenuId { get { return _menuId; } }
        static int _menuId;
        public static void SetMenuId(int menuId)
        {
            _menuId = menuId;
        }
        public static CommandManager CmdManger
        {
            get
            {
                // The manager is built on first read and then reused, so a later change to
                // HsufContext.ApiHandler is not picked up.
                if (cmdManger == null)
                    cmdManger = new CommandManager(HsufContext.ApiHandler);

                return cmdManger;
            }
        }
        public static void Initialize()
        {
            try
            {
                AutoMapping.CreateMap();
            }
            catch (Exception ex)
            {
                // The error is only logged, so both registrations below still run when mapping
                // setup fails.
                UcfContext.LogError("Initialize" + ex.Message, null);
            }
            UcfContext.RegistObj<IStockCodeInfoService>();
            UcfContext.RegistObj<MelvinexIntercomSpreadService>();
        }
    }
}
