using System.Runtime.InteropServices;

namespace Torlavo {
    /// <summary>
    /// The host application object, handed out by IPluginConnector.Torlavo and IWindows.Torlavo.
    /// Its IID is not in these files, so it is declared without members.
    /// </summary>
    public interface Torlavo {
    }

    [ComImport()]
    [Guid("1250722a-0b01-11d2-b55d-444553540000")]
    public interface Window : IWindow {
    }

    [ComImport()]
    [Guid("12507224-0b01-11d2-b55d-444553540000")]
    public interface Document : IDocument, IDocumentEvents_Event {
    }
}
