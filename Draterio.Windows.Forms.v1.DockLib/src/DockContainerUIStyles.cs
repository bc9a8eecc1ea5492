/*
 * Holds appearance overrides for a dock container's header buttons and caption area, for the
 * designer and for painting. Each property setter stores its value and then calls DoRefresh, which
 * passes the request to Parent, so a change repaints the owning control. The button state style
 * keeps every value at an "unset" marker (Color.Empty, -1, an empty blend list or a chosen enum
 * member). UpdatePaintStyle and UpdateBorderStyle copy only the values that differ from these
 * markers onto an existing style, so anything left unset keeps the target's own value. IsDefault
 * and the ShouldSerialize methods use the same markers, so the designer skips unchanged values.
 */
namespace Draterio.Windows.Forms.v1.DockLib
{
  using Draterio.Windows.Forms.v1.Common;
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Drawing.Design;

  /// <summary>
  /// This class stores the styles determining the appearance of the button.
  /// </summary>
  [TypeConverter(typeof(DLDockContainerHeaderButtonStateStyleConverter))]
  [Serializable]
  public class DLDockContainerHeaderButtonStateStyle : IRefreshable, IDefault, IDisposable
  {
    /// <summary>
    /// This is the owner that receives refresh requests. While it is null, DoRefresh does nothing,
    /// so a style that is not attached to anything can be edited without side effects.
    /// </summary>
    internal IRefreshable Parent;

    private PaintTypes PBackgroundPaintType;
    private Color PBackgroundGradientStartColor = Color.Empty;
    private Color PBackgroundGradientEndColor = Color.Empty;
    private Color PBackgroundSolidColor = Color.Empty;
    private GradientBlendCollection PBackgroundGradientBlend = new GradientBlendCollection();
    /// <summary>
    /// -1 marks "no angle override". IsDefault, the DefaultValue attribute and UpdatePaintStyle all
    /// treat this exact value as unset.
    /// </summary>
    private float PBackgroundGradientAngle = -1f;

    protected BorderTypes PBorderBorderType;
    protected Color PBorderBorderColor = Color.Empty;

    /// <summary>
    /// Constructor.
    /// </summary>
    public DLDockContainerHeaderButtonStateStyle()
    {
    }

    public void DoRefresh()
    {
      if (Parent != null)
      {
        Parent.DoRefresh();
      }
    }

    public void DoRefresh(Rectangle RefreshRactangle)
    {
      if (Parent != null)
      {
        Parent.DoRefresh(RefreshRactangle);
      }
    }

    [Browsable(false)]
    public bool IsDefault
    {
      get
      {
        // This is true only when every field still holds its unset marker. For example, adding a
        // single blend entry or setting BorderBorderType makes it false.
        return (PBackgroundGradientStartColor == Color.Empty) &&
               (PBackgroundGradientEndColor == Color.Empty) &&
               (PBackgroundSolidColor == Color.Empty) &&
               (PBackgroundGradientBlend.Count == 0) &&
               (PBackgroundGradientAngle == -1) &&
               (PBackgroundPaintType == PaintTypes.LinearGradient) &&
               (PBorderBorderType == BorderTypes.Empty) && 
               (PBorderBorderColor == Color.Empty);
      }
    }

    public void Dispose()
    {
    }

    #region FillStyle

    [Description("Indicates the Start color of Gradient drawing.")]
    public Color BackgroundGradientStartColor
    {
      get
      {
        return PBackgroundGradientStartColor;
      }
      set
      {
        PBackgroundGradientStartColor = value;
        DoRefresh();
      }
    }

    /// <summary>
    /// The designer calls this by naming convention and writes the property into code only when it
    /// returns true. Color.Empty counts as not set.
    /// </summary>
    public bool ShouldSerializeBackgroundGradientStartColor()
    {
      return (!PBackgroundGradientStartColor.Equals(Color.Empty));
    }

    public void ResetBackgroundGradientStartColor()
    {
      BackgroundGradientStartColor = Color.Empty;
    }

    [Description("Indicates the End color of Gradient drawing.")]
    public Color BackgroundGradientEndColor
    {
      get
      {
        return PBackgroundGradientEndColor;
      }
      set
      {
        PBackgroundGradientEndColor = value;
        DoRefresh();
      }
    }

    public bool ShouldSerializeBackgroundGradientEndColor()
    {
      return (!PBackgroundGradientEndColor.Equals(Color.Empty));
    }

    public void ResetBackgroundGradientEndColor()
    {
      BackgroundGradientEndColor = Color.Empty;
    }

    [Description("Indicates the Solid color of drawing.")]
    public Color BackgroundSolidColor
    {
      get
      {
        return PBackgroundSolidColor;
      }
      set
      {
        PBackgroundSolidColor = value;
        DoRefresh();
      }
    }

    public bool ShouldSerializeBackgroundSolidColor()
    {
      return (!PBackgroundSolidColor.Equals(Color.Empty));
    }

    public void ResetBackgroundSolidColor()
    {
      BackgroundSolidColor = Color.Empty;
    }

    [Description("Indicates the Blend Factor and Positions for Gradient drawing.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public GradientBlendCollection BackgroundGradientBlend
    {
      get
      {
        return PBackgroundGradientBlend;
      }
      set
      {
        PBackgroundGradientBlend = value;
        DoRefresh();
      }
    }

    public bool ShouldSerializeBackgroundGradientBlend()
    {
      return (PBackgroundGradientBlend.Count != 0);
    }

    public void ResetBackgroundGradientBlend()
    {
      // This goes through the setter with a fresh empty collection, so Count becomes 0 and a
      // refresh is raised.
      BackgroundGradientBlend = new GradientBlendCollection();
    }

    /// <summary>
    /// The DefaultValue attribute takes the place of a ShouldSerialize/Reset pair. The value is
    /// serialized only when it differs from -1.
    /// </summary>
    [DefaultValue(-1f)]
    [Editor(typeof(GradientAngleUITypeEditor), typeof(UITypeEditor))]
    [Description("Indicates the Angle for the Gradient drawing.")]
    public float BackgroundGradientAngle
    {
      get
      {
        return PBackgroundGradientAngle;
      }
      set
      {
        PBackgroundGradientAngle = value;
        DoRefresh();
      }
    }

    [DefaultValue(PaintTypes.LinearGradient)]
    [Description("Indicates the type of painting whether it should be LinearGradient or Solid.")]
    public PaintTypes BackgroundPaintType
    {
      get
      {
        return PBackgroundPaintType;
      }
      set
      {
        PBackgroundPaintType = value;
        DoRefresh();
      }
    }

    #endregion

    #region BorderStyle

    /// <summary>
    /// Gets or sets the BorderType used to draw the border around the button.
    /// </summary>
    [DefaultValue(BorderTypes.Empty)]
    [Description("Indicates the type of the Border to be drawn around the button.")]
    [Category("Appearance")]
    public BorderTypes BorderBorderType
    {
      get
      {
        return PBorderBorderType;
      }
      set
      {
        PBorderBorderType = value;
        DoRefresh();
      }
    }

    [Description("Indicates the Color of the Border to be drawn.")]
    [Category("Appearance")]
    public Color BorderBorderColor
    {
      get
      {
        return PBorderBorderColor;
      }
      set
      {
        PBorderBorderColor = value;
        DoRefresh();
      }
    }

    public bool ShouldSerializeBorderBorderColor()
    {
      return (!PBorderBorderColor.Equals(Color.Empty));
    }

    public void ResetBackgroundBorderBorderColor()
    {
      BorderBorderColor = Color.Empty;
    }

    #endregion

    #region Updates
    /// <summary>
    /// This layers the overrides onto a PaintStyle that already holds the base look. For example,
    /// if only BackgroundSolidColor is set to Red, then only MyPaintStyle.SolidColor changes and
    /// its colors, angle, blend and paint type stay as they were.
    /// </summary>
    internal void UpdatePaintStyle(PaintStyle MyPaintStyle)
    {
      if (PBackgroundGradientStartColor != Color.Empty)
      {
        MyPaintStyle.GradientStartColor = PBackgroundGradientStartColor;
      }
      if (PBackgroundGradientEndColor != Color.Empty)
      {
        MyPaintStyle.GradientEndColor = PBackgroundGradientEndColor;
      }
      if (PBackgroundSolidColor != Color.Empty)
      {
        MyPaintStyle.SolidColor = PBackgroundSolidColor;
      }
      if (PBackgroundGradientBlend.Count > 0)
      {
        // Any existing blend on the target is dropped first, so the copied entries replace it
        // rather than add to it. Each entry is cloned, so the target never shares GradientBlend
        // instances with this style.
        MyPaintStyle.GradientBlend.Clear();
        GradientBlend MyBlend;

        foreach (GradientBlend OldBlend in PBackgroundGradientBlend)
        {
          MyBlend = new GradientBlend();
          MyBlend.Factor = OldBlend.Factor;
          MyBlend.Position = OldBlend.Position;
          MyPaintStyle.GradientBlend.Add(MyBlend);
        }
      }
      if (PBackgroundGradientAngle != -1f)
      {
        MyPaintStyle.GradientAngle = PBackgroundGradientAngle;
      }
      // Because LinearGradient is the unset marker, choosing LinearGradient here leaves the
      // target's paint type unchanged. For example, a target set to Solid stays Solid.
      if (PBackgroundPaintType != PaintTypes.LinearGradient)
      {
        MyPaintStyle.PaintType = PBackgroundPaintType;
      }
    }

    /// <summary>
    /// This works like UpdatePaintStyle. Color.Empty and BorderTypes.Empty mean "keep the target's
    /// border color and type".
    /// </summary>
    internal void UpdateBorderStyle(BorderStyle MyBorderStyle)
    {
      if (PBorderBorderColor != Color.Empty)
      {
        MyBorderStyle.SolidColor = PBorderBorderColor;
      }
      if (PBorderBorderType != BorderTypes.Empty)
      {
        MyBorderStyle.BorderType = PBorderBorderType;
      }
    }
    #endregion
  }

  [Serializable]
  [TypeConverter(typeof(DLDockContainerCaptionAreaStyleConverter))]
  public class DLDockContainerCaptionAreaStyle : IRefreshable, IDefault, IDisposable
  {
    internal IRefreshable Parent;
    /// <summary>
    /// Each caption style owns its own PaintStyle instance, which Dispose releases.
    /// </summary>
    protected PaintStyle PBackgroundStyle = new PaintStyle();

    protected Office2003Schemes POffice2003Scheme = Office2003Schemes.Blue1;

    protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Silver;

    public DLDockContainerCaptionAreaStyle()
    {
      // This links the nested style back to this object, and this object forwards DoRefresh calls
      // to its own Parent.
      PBackgroundStyle.Parent = this;
    }

    public void DoRefresh()
    {
      if (Parent != null)
      {
        Parent.DoRefresh();
      }
    }

    public void DoRefresh(Rectangle RefreshRactangle)
    {
      if (Parent != null)
      {
        Parent.DoRefresh(RefreshRactangle);
      }
    }


    [Browsable(false)]
    public bool IsDefault
    {
      get
      {
        // The caption area counts as default only when its nested background style is default and
        // both schemes are still Blue1 and Silver, the same values as the field initializers and
        // the DefaultValue attributes.
        return (PBackgroundStyle.IsDefault) &&
               (POffice2003Scheme == Office2003Schemes.Blue1) &&
               (POffice2007Scheme == Office2007Schemes.Silver);
      }
    }
    
    public void Dispose()
    {
      // Only the owned PaintStyle is released here. Parent is not touched, because the owner
      // manages its own lifetime.
      PBackgroundStyle.Dispose();
    }

    [Description("Indicates the BackgroundStyle of the header.")]
    [Category("Appearance")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public PaintStyle BackgroundStyle
    {
      get
      {
        return PBackgroundStyle;
      }
      set
      {
        PBackgroundStyle = value;
        // The assigned style is re-parented, so its refresh requests reach this object instead of
        // a previous owner.
        PBackgroundStyle.Parent = this;
        DoRefresh();
      }
    }

    /// <summary>
    /// With Content visibility, the designer writes the nested style's properties in place instead
    /// of creating a new object. This check skips that when nothing differs from the defaults.
    /// </summary>
    public bool ShouldSerializeBackgroundStyle()
    {
      return (!PBackgroundStyle.IsDefault);
    }

    [DefaultValue(Office2003Schemes.Blue1)]
    [Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003.")]
    [Category("Appearance")]
    public Office2003Schemes Office2003Scheme
    {
      get
      {
        return POffice2003Scheme;
      }
      set
      {
        // The scheme is only stored here. The refresh lets the owning control repaint with
        // whichever scheme its visual style uses.
        POffice2003Scheme = value;
        DoRefresh();
      }
    }

    [DefaultValue(Office2007Schemes.Silver)]
    [Description("Indicates the Office2007 Scheme to be used to draw the Control.")]
    [Category("Appearance")]
    public Office2007Schemes Office2007Scheme
    {
      get
      {
        return POffice2007Scheme;
      }
      set
      {
        POffice2007Scheme = value;
        DoRefresh();
      }
    }
  }
}
