using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Xml;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// An owner that repaints when one of its style objects changes; each style passes the change
    /// up to its Parent.
    /// </summary>
    public interface IRefreshable
    {
        void DoRefresh();
        void DoRefresh(Rectangle RefreshRectangle);
    }

    /// <summary>
    /// A style object that knows whether it still holds its default values, so the designer
    /// writes it only when changed.
    /// </summary>
    public interface IDefault
    {
        bool IsDefault { get; }
    }

    /// <summary>
    /// A control or component whose style a KStyleManager sets.
    /// </summary>
    public interface IStyleManager
    {
        KStyleManager StyleManager { get; set; }
    }

    /// <summary>
    /// A control or component that loads and saves its style in the XmlSerializer format.
    /// </summary>
    public interface IXMLSerializable
    {
        void LoadStyle(string fileName);
        void LoadStyle(XmlReader xmlReader);
        void LoadStyle(TextReader textReader);
        void LoadStyle(Stream stream);
        void SaveStyle(string fileName);
        void SaveStyle(XmlWriter xmlWriter);
        void SaveStyle(TextWriter textWriter);
        void SaveStyle(Stream stream);
    }

    /// <summary>
    /// A control whose parts can flash to draw the user's attention.
    /// </summary>
    public interface IFlash
    {
        void Flash();
        void Flash(FlashParts flashPart);
        void Flash(int flashAmount, int flashSpeed);
        void Flash(int flashAmount, int flashSpeed, FlashParts flashPart);
    }

    /// <summary>
    /// A drop-down control whose shape is not its rectangle; the drop-down window takes the
    /// control's RegionPath as its region.
    /// </summary>
    public interface IRegionPath
    {
        GraphicsPath RegionPath { get; }
    }
}
