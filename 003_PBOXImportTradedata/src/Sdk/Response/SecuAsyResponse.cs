/*
 * Keeps a copy of the received packet: Parser wraps the given unpacker's PackerBuffer in a new
 * T2UnPacker, stores it in Unpacker, then calls Last() on the given unpacker. The object overload
 * does nothing.
 */
using System.Linq;

using HSUF.Wpf.Core;
using HSUF.Wpf.Core.Sdk;
using System.Windows;
using System.Windows.Controls;

using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using HSUCF.Communication;

namespace PBOX.ImportTradedata.Sdk.Response
{
    internal class SecuAsyResponse : IResponse
    {
        public IT2UnPacker Unpacker;

        public void Parser(object info)
        {
        }
        public void Parser(IT2UnPacker unpacker)
        {
            this.Unpacker = new T2UnPacker(unpacker.PackerBuffer);
            unpacker.Last();
        }
    }
}
