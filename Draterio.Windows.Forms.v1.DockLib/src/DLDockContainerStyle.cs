/*
 * Holds the look of docked containers (a header style, caption-area style, caption style, and
 * border, splitter-area and splitter colours) and paints headers, borders, splitters, caption
 * areas, captions and header buttons from it. Every setter stores its value and calls DoRefresh,
 * which passes the request on to Parent. The constructor and the style setters point each child
 * style's Parent at this object, so a change in a child reaches the same chain. Each drawing
 * method picks its colours and painter from the VisualStyle of Parent cast to DLDockManager, so
 * Parent must be a DLDockManager before any of them runs. The ShouldSerialize and Reset methods
 * compare values with their defaults for the designer.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.DockLib
{
    /// <summary>
    /// Designer-facing style object with a custom type converter. It owns three child styles and
    /// keeps itself as their Parent, so refresh requests from any of them travel up through
    /// DoRefresh.
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(DLDockContainerStyleConverter))]
    public class DLDockContainerStyle : IRefreshable, IDefault, IDisposable
    {
        #region IRefreshable Members
        /// <summary>
        /// Asks the owner to repaint everything. With no Parent set yet, for example while the
        /// object is only being built or deserialized, the call does nothing.
        /// </summary>
        public void DoRefresh()
        {
            if (Parent != null)
                Parent.DoRefresh();
        }

        /// <summary>
        /// Same forwarding as the parameterless overload, but limited to the given rectangle, so
        /// only that area is repainted.
        /// </summary>
        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (Parent != null)
                Parent.DoRefresh(RefreshRactangle);
        }
        #endregion

        #region Class Instance
        /// <summary>
        /// Owner that receives refresh requests. The drawing methods also cast it to DLDockManager
        /// to read VisualStyle, Office2007Scheme and the dock colours, so they need it to be a
        /// DLDockManager.
        /// </summary>
        internal IRefreshable Parent;

        /// <summary>
        /// The three child style fields are already created by their initializers before this body
        /// runs. Here each one gets this object as its Parent, so that editing a child bubbles a
        /// refresh up through this style.
        /// </summary>
        public DLDockContainerStyle()
        {
            PHeaderStyle.Parent = this;
            PCaptionAreaStyle.Parent = this;
            PCaptionStyle.Parent = this;

        }
        #endregion

        /// <summary>
        /// Hidden from the property grid; it combines the defaults of every setting held here.
        /// </summary>
        [Browsable(false)]
        public Boolean IsDefault
        {
            get 
            {
                // The style counts as default only when all three child styles are default, both
                // colours still equal ActiveCaption and SplitterColor still equals ControlDark.
                return (PHeaderStyle.IsDefault) &&
                    (PCaptionAreaStyle.IsDefault) &&
                    (PCaptionStyle.IsDefault) &&
                    (PSplitterAreaColor == SystemColors.ActiveCaption) &&
                    (PSplitterColor == SystemColors.ControlDark) &&
                    (PBorderColor == SystemColors.ActiveCaption);
            }
        }

        /// <summary>
        /// Disposes only the three child styles. The colour fields hold Color values and need no
        /// disposal.
        /// </summary>
        public void Dispose()
        {
            PHeaderStyle.Dispose();
            PCaptionAreaStyle.Dispose();
            PCaptionStyle.Dispose();
        }

        #region HeaderStyle

        /// <summary>
        /// Style for the container header: background, flash, focus, text and button settings, plus
        /// the Office 2003 and 2007 schemes. DrawHeader, DrawBorder, DrawSplitter and
        /// DrawHeaderButton all read it.
        /// </summary>
        protected DLDockContainerHeaderStyle PHeaderStyle = new DLDockContainerHeaderStyle();

        [Category("Appearance")]
        [Description("Indicates the HeaderStyle of the DockItem.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DLDockContainerHeaderStyle HeaderStyle
        {
            // A replacement style is adopted as a child: its Parent is set to this object before
            // the refresh, so later edits made on the new style also trigger repaints.
            set
            {
                PHeaderStyle = value;
                PHeaderStyle.Parent = this;
                DoRefresh();
            }

            get
            {
                return PHeaderStyle;
            }
        }

        /// <summary>
        /// The header style is serialized as content only when it differs from its own defaults.
        /// </summary>
        public Boolean ShouldSerializeHeaderStyle()
        {
            return !(PHeaderStyle.IsDefault);
        }

        #endregion

        #region BorderColor
        /// <summary>
        /// Border colour used by the Custom visual style. The Office styles take their border
        /// colour from their own colour tables instead.
        /// </summary>
        protected Color PBorderColor = SystemColors.ActiveCaption;

        [Description("Indicates the Color of the Border to be drawn.")]
        public Color BorderColor
        {
            // Assigning repaints the owner at once, even when the new colour is the same as the
            // old one.
            set
            {
                PBorderColor = value;
                DoRefresh();
            }

            get
            {
                return PBorderColor;
            }
        }

        /// <summary>
        /// Designer hook: the colour is written out only when it differs from ActiveCaption.
        /// </summary>
        public Boolean ShouldSerializeBorderColor()
        {
            return !(PBorderColor.Equals(SystemColors.ActiveCaption));
        }

        /// <summary>
        /// Goes through the property setter rather than the field, so resetting also triggers a
        /// refresh.
        /// </summary>
        public void ResetBorderColor()
        {
            BorderColor = SystemColors.ActiveCaption;
        }
        #endregion

        #region SplitterAreaColor
        /// <summary>
        /// Fill colour of the splitter area. DrawSplitter uses it only under the Custom visual
        /// style.
        /// </summary>
        protected Color PSplitterAreaColor = SystemColors.ActiveCaption;

        [Description("Indicates the Color of the Splitter area to be drawn.")]
        public Color SplitterAreaColor
        {
            set
            {
                PSplitterAreaColor = value;
                DoRefresh();
            }

            get
            {
                return PSplitterAreaColor;
            }
        }

        /// <summary>
        /// The splitter area colour is compared with ActiveCaption, its default value.
        /// </summary>
        public Boolean ShouldSerializeSplitterAreaColor()
        {
            return !(PSplitterAreaColor.Equals(SystemColors.ActiveCaption));
        }

        /// <summary>
        /// Resets SplitterColor, not SplitterAreaColor, through its setter so the owner is
        /// refreshed. ControlDark matches the field's initial value.
        /// </summary>
        public void ResetSplitterColor()
        {
            SplitterColor = SystemColors.ControlDark;
        }
        #endregion

        #region CaptionAreaStyle
        /// <summary>
        /// Style for the strip that holds the captions. DrawCaptionAreaBackground uses it, and its
        /// Office 2003 scheme also selects the splitter and header-button colours.
        /// </summary>
        protected DLDockContainerCaptionAreaStyle PCaptionAreaStyle = new DLDockContainerCaptionAreaStyle();

        [Category("Appearance")]
        [Description("Indicates the CaptionAreaStyle of the control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DLDockContainerCaptionAreaStyle CaptionAreaStyle
        {
            // As with HeaderStyle, the new style is re-parented before the refresh, so its own
            // changes keep reaching this object.
            set
            {
                PCaptionAreaStyle = value;
                PCaptionAreaStyle.Parent = this;
                DoRefresh();
            }

            get
            {
                return PCaptionAreaStyle;
            }
        }

        /// <summary>
        /// Serialized as content only when the caption-area style has moved away from its defaults.
        /// </summary>
        public Boolean ShouldSerializeCaptionAreaStyle()
        {
            return !(PCaptionAreaStyle.IsDefault);
        }
        #endregion

        #region CaptionStyle
        /// <summary>
        /// Style for individual item captions: border shape, focus and flash variants, text and
        /// image settings. DrawCaption reads all of these.
        /// </summary>
        protected DLDockContainerCaptionStyle PCaptionStyle = new DLDockContainerCaptionStyle();

        [Category("Appearance")]
        [Description("Indicates the CaptionStyle of the control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DLDockContainerCaptionStyle CaptionStyle
        {
            // Re-parents the incoming caption style so its later edits bubble up, then repaints.
            set
            {
                PCaptionStyle = value;
                PCaptionStyle.Parent = this;
                DoRefresh();
            }

            get
            {
                return PCaptionStyle;
            }
        }

        /// <summary>
        /// The caption style is written by the designer only when it is not at its defaults.
        /// </summary>
        public Boolean ShouldSerializeCaptionStyle()
        {
            return !(PCaptionStyle.IsDefault);
        }
        #endregion

        #region SplitterColor
        /// <summary>
        /// Splitter bar colour. GetSplitterColor returns it only for the Custom visual style; the
        /// Office styles always use ControlDark.
        /// </summary>
        protected Color PSplitterColor = SystemColors.ControlDark;

        [Description("Indicates the BackColor of the Splitter bar when it's shown.")]
        public Color SplitterColor
        {
            set
            {
                PSplitterColor = value;
                DoRefresh();
            }

            get
            {
                return PSplitterColor;
            }
        }

        /// <summary>
        /// Serialized only when different from ControlDark, the value ResetSplitterColor restores.
        /// </summary>
        public Boolean ShouldSerializeSplitterColor()
        {
            return !(PSplitterColor.Equals(SystemColors.ControlDark));
        }
        #endregion

        #region Drawing
        /// <summary>
        /// Paints a header background for the visual style of the owning DLDockManager, then draws
        /// the header text in MyTextRectangle. The text is always laid out left to right, whatever
        /// the item's RightToLeft setting.
        /// </summary>
        internal void DrawHeader(Graphics MyGraphics, Rectangle MyHeaderRectangle, Rectangle MyTextRectangle, String MyText, ControlStates MyControlState)
        {
            switch (((DLDockManager)Parent).VisualStyle)
            {
                case ControlVisualStyles.Office2007:
                    PHeaderStyle.BackgroundStyle.PaintOffice2007Background(MyGraphics, MyHeaderRectangle, PHeaderStyle.Office2007Scheme, Office2007BackgroundItem.Button, MyControlState); 
                    break;
                case ControlVisualStyles.Office2003:
                    // The Office 2003 painter gets Hover in place of Focus, so a focused header
                    // looks like a hovered one. The changed state is also what the text step below
                    // sees, so the focused text override is skipped in this style.
                    if (MyControlState == ControlStates.Focus)
                        MyControlState = ControlStates.Hover;
                    PHeaderStyle.BackgroundStyle.PaintOffice2003(MyGraphics, MyHeaderRectangle, PHeaderStyle.Office2003Scheme, MyControlState); 
                    break;
                case ControlVisualStyles.Custom:
                    // The Flash state starts from FlashStyle and every other state from
                    // BackgroundStyle. The choice is cloned so the focus override below changes
                    // only this copy, which is disposed after painting.
                    PaintStyle MyPaintStyle;
                    if (MyControlState == ControlStates.Flash)
                    {
                        MyPaintStyle = (PaintStyle)PHeaderStyle.FlashStyle.Clone();
                    }
                    else
                    {
                        MyPaintStyle = (PaintStyle)PHeaderStyle.BackgroundStyle.Clone();
                    }

                    // Focus Apply
                    if (MyControlState == ControlStates.Focus)
                    {
                        PHeaderStyle.StateStyles.FocusStyle.UpdatePaintStyle(MyPaintStyle);
                    }

                    MyPaintStyle.Paint(MyGraphics, MyHeaderRectangle);
                    MyPaintStyle.Dispose();
                    break;
            }

            // Text
            TextStyle MyTextStyle = (TextStyle)PHeaderStyle.TextStyle.Clone();
            if (MyControlState == ControlStates.Focus)
                PHeaderStyle.StateStyles.FocusStyle.UpdateTextStyle(MyTextStyle, false);

            MyTextStyle.PaintWithText(MyGraphics, MyTextRectangle, RightToLeft.No, MyText);
            MyTextStyle.Dispose();
        }

        /// <summary>
        /// Strokes an outline that fits inside the rectangle. DrawRectangle covers width + 1
        /// pixels, so for a 100 x 20 rectangle at (0,0) the width and height are reduced to 99 and
        /// 19, which puts the right edge at x = 99 and the bottom edge at y = 19.
        /// </summary>
        internal void DrawBorder(Graphics MyGraphics, Rectangle MyBorderRectangle)
        {
            Pen MyPen = GetBorderPen();
            MyGraphics.DrawRectangle(MyPen, MyBorderRectangle.X, MyBorderRectangle.Y, MyBorderRectangle.Width - 1, MyBorderRectangle.Height - 1);
            MyPen.Dispose();
        }

        /// <summary>
        /// Builds a new pen for the current visual style; callers own it and must dispose it. For
        /// Office 2007 the header style's scheme chooses the colour table: Black and VistaBlack
        /// load black colours, Silver and VistaSilver load silver colours, and other schemes keep
        /// the table a new painter starts with.
        /// </summary>
        private Pen GetBorderPen()
        {
            switch (((DLDockManager)Parent).VisualStyle)
            {
                case ControlVisualStyles.Office2007:
                    Office2007Painter MyPainter = new Office2007Painter();
                    switch (PHeaderStyle.Office2007Scheme)
                    {
                        case Office2007Schemes.Black:
                        case Office2007Schemes.VistaBlack:
                            MyPainter.Colors = new Office2007BlackColors();
                            break;
                        case Office2007Schemes.Silver:
                        case Office2007Schemes.VistaSilver:
                            MyPainter.Colors = new Office2007SilverColors();
                            break;
                    }
                    // The classic schemes (Blue, Silver, Black) use the menu-border colour. Every
                    // other scheme, which includes the Vista variants, uses the ribbon panel
                    // border colour.
                    switch (PHeaderStyle.Office2007Scheme)
                    {
                        case Office2007Schemes.Blue:
                        case Office2007Schemes.Silver:
                        case Office2007Schemes.Black:
                            return new Pen(MyPainter.Colors.ClassicMenuBorder);
                        default:
                            return new Pen(MyPainter.Colors.RibbonPanelBorderColor);
                    }
                case ControlVisualStyles.Office2003:
                    return new Pen(Office2003Colors.MenuBorder);
                case ControlVisualStyles.Custom:
                    return new Pen(PBorderColor);
            }
            // Reached only for a VisualStyle value matched by none of the cases above.
            return null;
        }

        /// <summary>
        /// Colour for the translucent preview while an item is being docked. Office 2007 maps each
        /// scheme pair (standard and Vista) to one fixed colour; a scheme outside those pairs
        /// breaks out and gets Color.Empty. Custom returns the manager's own DockTranslucentColor.
        /// </summary>
        internal Color GetDockTranslucentColor()
        {
            switch (((DLDockManager)Parent).VisualStyle)
            {
                case ControlVisualStyles.Office2007:
                    switch (((DLDockManager)Parent).Office2007Scheme)
                    {
                        case Office2007Schemes.Blue:
                        case Office2007Schemes.VistaBlue:
                            return Color.RoyalBlue;
                        case Office2007Schemes.Silver:
                        case Office2007Schemes.VistaSilver:
                            return Color.Gray;
                        case Office2007Schemes.Black:
                        case Office2007Schemes.VistaBlack:
                            return Color.Black;
                    }
                    break;
                case ControlVisualStyles.Office2003:
                    return SystemColors.ActiveCaption;
                case ControlVisualStyles.Custom:
                    return ((DLDockManager)Parent).DockTranslucentColor;
            }
            return Color.Empty;
        }

        /// <summary>
        /// Filter colour for the docking indicators. It follows the same scheme mapping as
        /// GetDockTranslucentColor, except that Blue and VistaBlue return Color.Empty. Custom reads
        /// the manager's IndicatorFilterColor.
        /// </summary>
        internal Color GetIndicatorFilterColor()
        {
            switch (((DLDockManager)Parent).VisualStyle)
            {
                case ControlVisualStyles.Office2007:
                    switch (((DLDockManager)Parent).Office2007Scheme)
                    {
                        case Office2007Schemes.Blue:
                        case Office2007Schemes.VistaBlue:
                            return Color.Empty;
                        case Office2007Schemes.Silver:
                        case Office2007Schemes.VistaSilver:
                            return Color.Gray;
                        case Office2007Schemes.Black:
                        case Office2007Schemes.VistaBlack:
                            return Color.Black;
                    }
                    break;
                case ControlVisualStyles.Office2003:
                    return SystemColors.ActiveCaption;
                case ControlVisualStyles.Custom:
                    return ((DLDockManager)Parent).IndicatorFilterColor;
            }
            return Color.Empty;
        }

        /// <summary>
        /// Fills the splitter area with one solid colour chosen by visual style. Office 2007 takes
        /// the colour table from the header style's scheme, while Office 2003 switches on the
        /// caption-area style's scheme, mapping each of the eight named schemes to one
        /// Office2003Colors entry.
        /// </summary>
        internal void DrawSplitter(Graphics MyGraphics, Rectangle MySplitterRectangle)
        {
            SolidBrush MyBrush = null;
            switch (((DLDockManager)Parent).VisualStyle)
            {
                case ControlVisualStyles.Office2007:
                    Office2007Painter MyPainter = new Office2007Painter();
                    switch (PHeaderStyle.Office2007Scheme)
                    {
                        case Office2007Schemes.Black:
                        case Office2007Schemes.VistaBlack:
                            MyPainter.Colors = new Office2007BlackColors();
                            break;
                        case Office2007Schemes.Silver:
                        case Office2007Schemes.VistaSilver:
                            MyPainter.Colors = new Office2007SilverColors();
                            break;
                    }
                    // Classic schemes use the panel header gradient's starting colour; the Vista
                    // and other schemes use the ribbon panel header gradient's end colour.
                    switch (PHeaderStyle.Office2007Scheme)
                    {
                        case Office2007Schemes.Blue:
                        case Office2007Schemes.Silver:
                        case Office2007Schemes.Black:
                            MyBrush = new SolidBrush(MyPainter.Colors.PanelHeaderGradientBegin);
                            break;
                        default:
                            MyBrush = new SolidBrush(MyPainter.Colors.RibbonPanelHeaderGradientEnd);
                            break;
                    }
                    break;
                case ControlVisualStyles.Office2003:
                    switch (PCaptionAreaStyle.Office2003Scheme)
                    {
                        case Office2003Schemes.VisualStudio:
                            MyBrush = new SolidBrush(Office2003Colors.ButtonBarEnd); break;
                        case Office2003Schemes.Default:
                            MyBrush = new SolidBrush(Office2003Colors.MenuStripEnd); break;
                        case Office2003Schemes.Professional:
                            MyBrush = new SolidBrush(Office2003Colors.ToolStripEndLine); break;
                        case Office2003Schemes.Borland:
                            MyBrush = new SolidBrush(Office2003Colors.MenuBorder); break;
                        case Office2003Schemes.IDE2005:
                            MyBrush = new SolidBrush(Office2003Colors.ToolStripMiddle); break;
                        case Office2003Schemes.CustomOverrides:
                            MyBrush = new SolidBrush(Office2003Colors.ToolStripEnd); break;
                        case Office2003Schemes.WinXP:
                            MyBrush = new SolidBrush(Office2003Colors.TitleBarEnd); break;
                        case Office2003Schemes.WinXPEmbedded:
                            MyBrush = new SolidBrush(Office2003Colors.MenuBandEnd); break;
                    }
                    break;
                case ControlVisualStyles.Custom:
                    MyBrush = new SolidBrush(PSplitterAreaColor);
                    break;
            }
            // The brush is created inside whichever branch matched and is disposed right after the
            // fill.
            MyGraphics.FillRectangle(MyBrush, MySplitterRectangle);
            MyBrush.Dispose();
        }

        /// <summary>
        /// Colour for the splitter bar itself. Only the Custom visual style honours SplitterColor;
        /// both Office styles, and any other value, give ControlDark.
        /// </summary>
        internal Color GetSplitterColor()
        {
            switch (((DLDockManager)Parent).VisualStyle)
            {
                case ControlVisualStyles.Office2007:
                    return SystemColors.ControlDark;
                case ControlVisualStyles.Office2003:
                    return SystemColors.ControlDark;
                case ControlVisualStyles.Custom:
                    return PSplitterColor;
            }
            return SystemColors.ControlDark;
        }

        /// <summary>
        /// Paints the caption strip background in its Normal state, then draws a border-coloured
        /// line along the strip's top edge to separate it from the content above.
        /// </summary>
        internal void DrawCaptionAreaBackground(Graphics MyGraphics, Rectangle MyCaptionAreaRectangle)
        {
            switch (((DLDockManager)Parent).VisualStyle)
            {
                case ControlVisualStyles.Office2007:
                    PCaptionAreaStyle.BackgroundStyle.PaintOffice2007Background(MyGraphics, MyCaptionAreaRectangle, PCaptionAreaStyle.Office2007Scheme, Office2007BackgroundItem.Button, ControlStates.Normal); break;
                case ControlVisualStyles.Office2003:
                    PCaptionAreaStyle.BackgroundStyle.PaintOffice2003(MyGraphics, MyCaptionAreaRectangle, PCaptionAreaStyle.Office2003Scheme, ControlStates.Normal); break;
                case ControlVisualStyles.Custom:
                    PCaptionAreaStyle.BackgroundStyle.Paint(MyGraphics, MyCaptionAreaRectangle); break;
            }

            // Top Border
            Pen MyTopBorderPen = GetBorderPen();
            MyGraphics.DrawLine(MyTopBorderPen, MyCaptionAreaRectangle.Left, MyCaptionAreaRectangle.Top, MyCaptionAreaRectangle.Right, MyCaptionAreaRectangle.Top);
            MyTopBorderPen.Dispose();
        }

        /// <summary>
        /// Draws one item's caption tab: the background inside a shaped path, an optional outline,
        /// then the text and optional image laid out inside a margin. IsBorderReverse selects which
        /// pair of corners is shaped and which edge row is clipped off the outline.
        /// </summary>
        internal void DrawCaption(Graphics MyGraphics, Rectangle MyCaptionRectangle, DLDockItem MyDockItem, ControlStates MyControlState, Boolean IsBorderReverse)
        {
            // A focused caption uses the focus style's border shape. A flashing caption keeps the
            // base shape even when it also has focus.
            DockContainerCaptionBorderShapes MyCaptionBorderShape = PCaptionStyle.BorderShape;
            if (MyControlState != ControlStates.Flash)
            {
                if (MyControlState == ControlStates.Focus)
                {
                    MyCaptionBorderShape = PCaptionStyle.StateStyles.FocusStyle.BorderShape;
                }
            }

            // The same path serves as the fill shape and as the outline below, and is disposed
            // once both are done.
            GraphicsPath MyCaptionPath = GetCaptionPath(MyCaptionRectangle, MyCaptionBorderShape, IsBorderReverse);

            PaintStyle MyPaintStyle;
            switch (((DLDockManager)Parent).VisualStyle)
            {
                case ControlVisualStyles.Office2007:
                    // In both Office styles only the Focus and Flash states paint a background
                    // here; other states leave the caption unfilled. Focus is painted in the
                    // painter's Normal state with the pressed item or path.
                    if (MyControlState == ControlStates.Focus)
                    {
                        PCaptionStyle.BackgroundStyle.PaintOffice2007BackgroundPath(MyGraphics, MyCaptionRectangle, MyCaptionPath, PCaptionStyle.Office2007Scheme, Office2007BackgroundItem.ButtonPressed, ControlStates.Normal, true);
                    }
                    else if (MyControlState == ControlStates.Flash)
                    {
                        PCaptionStyle.BackgroundStyle.PaintOffice2007BackgroundPath(MyGraphics, MyCaptionRectangle, MyCaptionPath, PCaptionStyle.Office2007Scheme, Office2007BackgroundItem.ButtonPressed, ControlStates.Flash, true);
                    }
                    break;
                case ControlVisualStyles.Office2003:
                    if (MyControlState == ControlStates.Focus)
                    {
                        PCaptionStyle.BackgroundStyle.PaintOffice2003Path(MyGraphics, MyCaptionRectangle, MyCaptionPath, PCaptionStyle.Office2003Scheme, ControlStates.Normal, true);
                    }
                    else if (MyControlState == ControlStates.Flash)
                    {
                        PCaptionStyle.BackgroundStyle.PaintOffice2003Path(MyGraphics, MyCaptionRectangle, MyCaptionPath, PCaptionStyle.Office2003Scheme, MyControlState, true);
                    }
                    break;
                case ControlVisualStyles.Custom:
                    // Custom drawing clones FlashStyle or BackgroundStyle, so the focus update
                    // changes only the copy that is painted and then disposed.
                    if (MyControlState == ControlStates.Flash)
                    {
                        MyPaintStyle = (PaintStyle)PCaptionStyle.FlashStyle.Clone();
                    }
                    else
                    {
                        MyPaintStyle = (PaintStyle)PCaptionStyle.BackgroundStyle.Clone();
                    }

                    // Focus Apply
                    if (MyControlState == ControlStates.Focus)
                    {
                        PCaptionStyle.StateStyles.FocusStyle.UpdatePaintStyle(MyPaintStyle);
                    }

                    MyPaintStyle.PaintPath(MyGraphics, MyCaptionPath, MyCaptionRectangle, true);
                    MyPaintStyle.Dispose();
                    break;
            }

            // Border
            if (MyCaptionBorderShape != DockContainerCaptionBorderShapes.None)
            {
                // The outline is clipped to lose one pixel row on the side whose corners stay
                // square. Reversed captions round the top corners, so the bottom row is cut;
                // otherwise the bottom corners are rounded and the top row is cut.
                if (IsBorderReverse)
                {
                    MyGraphics.SetClip(new Rectangle(MyCaptionRectangle.X, MyCaptionRectangle.Y, MyCaptionRectangle.Width, MyCaptionRectangle.Height - 1));
                }
                else
                {
                    MyGraphics.SetClip(new Rectangle(MyCaptionRectangle.X, MyCaptionRectangle.Y + 1, MyCaptionRectangle.Width, MyCaptionRectangle.Height - 1));
                }

                Pen MyPen = GetBorderPen();
                MyGraphics.DrawPath(MyPen, MyCaptionPath);
                MyPen.Dispose();
                // The clip is reset before the text step sets its own clip, so the two regions do
                // not combine.
                MyGraphics.ResetClip();
            }
            MyCaptionPath.Dispose();

            // Image
            Size MyImageSize = Size.Empty;
            if (MyDockItem.CaptionImage.HasImage)
            {
                MyImageSize = MyDockItem.CaptionImage.GetImage().Size;
            }
            // The text and image area is inset from the left by a quarter of the caption font
            // height. With a 16 px font height the inset is 4 px, so a caption at X = 100 and 80
            // px wide gives a margin rectangle at X = 104 and 76 px wide.
            Rectangle MyTextImageMarginRactangle = new Rectangle(MyCaptionRectangle.X + PCaptionStyle.TextStyle.Font.Height / 4, MyCaptionRectangle.Y, MyCaptionRectangle.Width - PCaptionStyle.TextStyle.Font.Height / 4, MyCaptionRectangle.Height);
            MyGraphics.SetClip(MyTextImageMarginRactangle);
            // Splits the margin rectangle into text and image rectangles, following the item's
            // RightToLeft and the image alignment from the caption's ImageStyle.
            RelationItemsRectangles MyImageTextRactangles = PCaptionStyle.TextStyle.CalculateTextImageItemRectangle(MyGraphics, MyDockItem.CaptionText, MyImageSize, MyTextImageMarginRactangle, MyDockItem.RightToLeft, PCaptionStyle.ImageStyle.ImageAlign);

            // The text style is cloned so the focus override does not change the stored caption
            // TextStyle.
            TextStyle MyTextStyle = (TextStyle)PCaptionStyle.TextStyle.Clone();
            if (MyControlState == ControlStates.Focus)
            {
                PCaptionStyle.StateStyles.FocusStyle.UpdateTextStyle(MyTextStyle, false);
            }

            MyTextStyle.PaintWithText(MyGraphics, MyImageTextRactangles.TextRectangle, MyDockItem.RightToLeft, MyDockItem.CaptionText);
            MyTextStyle.Dispose();
            if (MyDockItem.CaptionImage.HasImage)
            {
                // The image style is cloned and given the item's caption image, so the shared
                // ImageStyle never holds a specific item's image. RefreshBitmap runs after the
                // image is assigned and before painting.
                ForegroundImageStyle MyForegroundImageStyle = (ForegroundImageStyle)PCaptionStyle.ImageStyle.Clone();
                MyForegroundImageStyle.Image = MyDockItem.CaptionImage.GetImage();
                MyForegroundImageStyle.RefreshBitmap();
                MyForegroundImageStyle.Paint(MyGraphics, MyImageTextRactangles.ImageRectangle, RightToLeft.No);
                MyForegroundImageStyle.Dispose();
            }
            // Removes the margin clip set above so later drawing on the same Graphics is not
            // confined to the caption.
            MyGraphics.ResetClip();
        }

        /// <summary>
        /// Builds the caption outline with a 6 px edge radius. Only the two corners on the side
        /// chosen by IsBorderReverse are shaped. Any other border shape, such as None, leaves the
        /// BorderStyle's corners untouched, so the caller gets the path of a plain rectangle.
        /// </summary>
        private GraphicsPath GetCaptionPath(Rectangle MyRectangle, DockContainerCaptionBorderShapes MyBorderShape, Boolean IsBorderReverse)
        {
            GraphicsPath MyCaptionPath = null;
            Common.BorderStyle MyBorderStyle = new Common.BorderStyle();
            MyBorderStyle.EdgeRadius = 6;
            switch (MyBorderShape)
            {
                case DockContainerCaptionBorderShapes.Round:
                    if (IsBorderReverse)
                    {
                        MyBorderStyle.BorderShape.TopLeft = BorderShapes.Round;
                        MyBorderStyle.BorderShape.TopRight = BorderShapes.Round;
                    }
                    else
                    {
                        MyBorderStyle.BorderShape.BottomLeft = BorderShapes.Round;
                        MyBorderStyle.BorderShape.BottomRight = BorderShapes.Round;
                    }
                    break;
                case DockContainerCaptionBorderShapes.Chamfer:
                    if (IsBorderReverse)
                    {
                        MyBorderStyle.BorderShape.TopLeft = BorderShapes.Chamfer;
                        MyBorderStyle.BorderShape.TopRight = BorderShapes.Chamfer;
                    }
                    else
                    {
                        MyBorderStyle.BorderShape.BottomLeft = BorderShapes.Chamfer;
                        MyBorderStyle.BorderShape.BottomRight = BorderShapes.Chamfer;
                    }
                    break;
            }
            // The path is handed to the caller, which must dispose it; the temporary BorderStyle
            // is disposed here.
            MyCaptionPath = MyBorderStyle.GetGraphicsPath(MyRectangle);
            MyBorderStyle.Dispose();
            return MyCaptionPath;
        }

        /// <summary>
        /// Draws a close or pin button in the header. A user-supplied image from the header's
        /// ButtonStyle is used when present; otherwise a built-in resource is used. For a pinned
        /// pin button the image is the one for unpinning.
        /// </summary>
        internal void DrawHeaderButton(Graphics MyGraphics, Rectangle MyButtonRectangle, DLHeaderButtonType MyButtonType, Draterio.Windows.Forms.v1.Common.ControlStates MyControlState, Boolean IsPinned)
        {
            Image MyButtonImage = null;
            switch (MyButtonType)
            {
                case DLHeaderButtonType.Close:
                    if (PHeaderStyle.ButtonStyle.CloseButtonImage.HasImage)
                    {
                        MyButtonImage = PHeaderStyle.ButtonStyle.CloseButtonImage.GetImage();
                    }
                    else
                    {
                        MyButtonImage = Properties.Resources.Close;
                    }
                    break;
                case DLHeaderButtonType.Pin:
                    if (IsPinned)
                    {
                        if (PHeaderStyle.ButtonStyle.PinnedButtonImage.HasImage)
                        {
                            MyButtonImage = PHeaderStyle.ButtonStyle.PinnedButtonImage.GetImage();
                        }
                        else
                        {
                            MyButtonImage = Properties.Resources.UnPin;
                        }
                    }
                    else
                    {
                        if (PHeaderStyle.ButtonStyle.PinButtonImage.HasImage)
                        {
                            MyButtonImage = PHeaderStyle.ButtonStyle.PinButtonImage.GetImage();
                        }
                        else
                        {
                            MyButtonImage = Properties.Resources.Pin;
                        }
                    }
                    break;
            }

            // All four corners are square. The border colour and type come from the button style
            // and may be overridden for Hover or Pressed in the Custom branch.
            Common.BorderStyle MyBorderStyle = new Common.BorderStyle();
            MyBorderStyle.BorderShape = new BorderShape(BorderShapes.None, BorderShapes.None, BorderShapes.None, BorderShapes.None);
            MyBorderStyle.SolidColor = PHeaderStyle.ButtonStyle.BorderColor; 
            MyBorderStyle.BorderType = PHeaderStyle.ButtonStyle.BorderType;

            switch (((DLDockManager)Parent).VisualStyle)
            {
                case ControlVisualStyles.Office2007:

                    Office2007Painter MyPainter = new Office2007Painter();
                    switch (PHeaderStyle.ButtonStyle.Office2007Scheme)
                    {
                        case Office2007Schemes.Black:
                        case Office2007Schemes.VistaBlack:
                            MyPainter.Colors = new Office2007BlackColors();
                            break;
                        case Office2007Schemes.Silver:
                        case Office2007Schemes.VistaSilver:
                            MyPainter.Colors = new Office2007SilverColors();
                            break;
                    }
                    switch (PHeaderStyle.ButtonStyle.Office2007Scheme)
                    {
                        case Office2007Schemes.Blue:
                        case Office2007Schemes.Silver:
                        case Office2007Schemes.Black:
                            // In Office 2007 a button gets a background only when hovered or
                            // pressed; the Normal state draws just the image. Classic schemes use
                            // the classic button base, while the others use a ribbon button with a
                            // corner radius of 4.
                            switch (MyControlState)
                            {
                                case ControlStates.Hover:MyPainter.DrawClassicButtonBase(MyGraphics, MyButtonRectangle, false); break;
                                case ControlStates.Pressed: MyPainter.DrawClassicButtonBase(MyGraphics, MyButtonRectangle, true); break;
                            }
                            break;
                        default:
                            switch (MyControlState)
                            {
                                case ControlStates.Hover:MyPainter.DrawRibbonButton(MyGraphics, MyButtonRectangle, RibbonButtonState.Hover, 4); break;
                                case ControlStates.Pressed: MyPainter.DrawRibbonButton(MyGraphics, MyButtonRectangle, RibbonButtonState.Pressed, 4); break;
                            }
                            break;
                    }
                    break;
                case ControlVisualStyles.Office2003:
                    // In Office 2003 any state other than Normal is painted with the caption-area
                    // style's Office 2003 scheme, not the header's, and then given a border.
                    if (MyControlState != ControlStates.Normal)
                    {
                        PHeaderStyle.ButtonStyle.BackgroundStyle.PaintOffice2003(MyGraphics, MyButtonRectangle, PCaptionAreaStyle.Office2003Scheme, MyControlState);
                        MyBorderStyle.Paint(MyGraphics, MyButtonRectangle, true, Office2003BorderColors.MenuStripBorder);
                    }
                    break;
                case ControlVisualStyles.Custom:
                    PaintStyle MyPaintStyle = (PaintStyle)PHeaderStyle.ButtonStyle.BackgroundStyle.Clone();

                    // Hover and Pressed each apply their overrides to the cloned paint style and
                    // to the temporary border style. Other states paint the base background and
                    // border unchanged.
                    switch (MyControlState)
                    {
                        case ControlStates.Hover:
                            PHeaderStyle.ButtonStyle.StateStyles.HoverStyle.UpdatePaintStyle(MyPaintStyle);
                            PHeaderStyle.ButtonStyle.StateStyles.HoverStyle.UpdateBorderStyle(MyBorderStyle);
                            break;
                        case ControlStates.Pressed:
                            PHeaderStyle.ButtonStyle.StateStyles.PressedStyle.UpdatePaintStyle(MyPaintStyle);
                            PHeaderStyle.ButtonStyle.StateStyles.PressedStyle.UpdateBorderStyle(MyBorderStyle);
                            break;
                    }

                    MyPaintStyle.Paint(MyGraphics, MyButtonRectangle);
                    MyPaintStyle.Dispose();
                    MyBorderStyle.Paint(MyGraphics, MyButtonRectangle, false, Office2003BorderColors.MenuStripBorder);
                    break;
            }

            MyBorderStyle.Dispose();
            // Centres the image in the button and shifts it 1 px to the right. A 16 x 16 button at
            // (0,0) with a 12 x 12 image puts the image at (3, 2). Resource images are not
            // disposed here.
            MyGraphics.DrawImage(MyButtonImage,
                new Rectangle(MyButtonRectangle.X + (MyButtonRectangle.Width - MyButtonImage.Width) / 2 + 1,
                MyButtonRectangle.Y + (MyButtonRectangle.Height - MyButtonImage.Height) / 2,
                MyButtonImage.Width,
                MyButtonImage.Height
                ));
        }

        #endregion
    }
}
