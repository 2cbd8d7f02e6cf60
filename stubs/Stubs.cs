// Stand-ins for the ESPlus, OMCS and CCWin libraries and the hyw web service client; no server stands behind them.
using System.Windows.Forms;
using ESPlus.Application.CustomizeInfo;

namespace EvteMex.hywService
{
    public class hywWebService
    {
        public void Loading(string command) { }
    }
}

namespace ESPlus
{
    public static class GlobalUtil
    {
        public static void SetMaxLengthOfUserID(int length) { }
        public static void SetMaxLengthOfMessage(int length) { }
    }
}

namespace ESPlus.Rapid
{
    public interface IRapidPassiveEngine
    {
        bool SecurityLogEnabled { get; set; }
        void Initialize(string userID, string password, ComplexCustomizeHandler customizeHandler);
    }

    public static class RapidEngineFactory
    {
        public static IRapidPassiveEngine CreatePassiveEngine() { return new RapidPassiveEngine(); }
    }

    class RapidPassiveEngine : IRapidPassiveEngine
    {
        public bool SecurityLogEnabled { get; set; }
        public void Initialize(string userID, string password, ComplexCustomizeHandler customizeHandler) { }
    }
}

namespace ESPlus.Application.CustomizeInfo
{
    public class ComplexCustomizeHandler
    {
        public ComplexCustomizeHandler(object handler) { }
    }
}

namespace OMCS
{
    public static class GlobalUtil
    {
        public static void SetMaxLengthOfUserID(int length) { }
    }
}

namespace CCWin
{
    public static class MessageBoxEx
    {
        /// <summary>
        /// Shows a plain Windows Forms message box rather than the skinned dialog that the CCWin
        /// library draws for its MessageBoxEx.
        /// </summary>
        public static void Show(string text) { MessageBox.Show(text); }
    }
}
