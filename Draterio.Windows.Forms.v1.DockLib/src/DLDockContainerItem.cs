using System.Drawing;
using System.Drawing.Drawing2D;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.DockLib
{
    /// <summary>
    /// Targets of the centre drop indicator; None means no target is under the pointer.
    /// </summary>
    internal enum CenterPopElement
    {
        None,
        Top,
        Bottom,
        Left,
        Right,
        Inner
    }
    public enum DockActions
    {
        /// <summary>
        /// Pin the child container.
        /// </summary>
        Pin,
        /// <summary>
        /// UnPin the child container.
        /// </summary>
        UnPin,
        /// <summary>
        /// Close the child container.
        /// </summary>
        Close,
        /// <summary>
        /// Dock the child container.
        /// </summary>
        Dock,
        /// <summary>
        /// UnDock the child container.
        /// </summary>
        UnDock,
        /// <summary>
        /// Reorder the Captions.
        /// </summary>
        CaptionReorder,
        /// <summary>
        /// Undocumented member; its role shows only where DockActions values are handled.
        /// </summary>
        SetLayout
    }

    internal enum DLHeaderButtonType
    { Close, Pin }

    /// <summary>
    /// Layout data for a pinned container: ContainerSizeRatio sizes it and AlternateDockStyle is a
    /// second dock side.
    /// </summary>
    public interface IPinLayout
    {
        DockOrientations DockOrientation { get; set; }
        float ContainerSizeRatio { get; set; }
        System.Windows.Forms.DockStyle AlternateDockStyle { get; set; }
    }
    /// <summary>
    /// Specifies the possible state of the untity.
    /// </summary>
    public enum DockStates
    {
        /// <summary>
        /// Specifies all the states.
        /// </summary>
        All,

        /// <summary>
        /// Specifies Floating state.
        /// </summary>
        Floating,

        /// <summary>
        /// Specifies Closed State.
        /// </summary>
        Closed,

        /// <summary>
        /// Specifies Pinned state.
        /// </summary>
        Pinned,
        /// <summary>
        /// Specifies Docked State.
        /// </summary>
        Docked
    }

    public enum DockOrientations
    {
        /// <summary>
        /// Specifies Vertical orientation of the PinLayout Item
        /// </summary>
        Vertical,

        /// <summary>
        /// Specifies Horizontal orientation of the PinLayout Item
        /// </summary>
        Horizontal
    }

    public enum DockContainerCaptionBorderShapes
    {
        /// <summary>
        /// Specifies that Caption border shape will be inherited from the Controls border shape.
        /// </summary>
        Inherit,
        /// <summary>
        /// Specifies that caption border shape is set to None.
        /// </summary>
        None,
        /// <summary>
        /// Specifies that caption border shape is set to Rectangle.
        /// </summary>
        Rectangle,
        /// <summary>
        /// Specifies that caption border shape is set to Round.
        /// </summary>
        Round,
        /// <summary>
        /// Specifies that caption border shape is set to Chamfer.
        /// </summary>
        Chamfer
    }

    /// <summary>
    /// Specifies possible DockLocations for a DockContainer.
    /// </summary>
    public enum DockLocations
    {
        Left,
        Right,
        Top,
        Bottom,
        Center
    }
}
