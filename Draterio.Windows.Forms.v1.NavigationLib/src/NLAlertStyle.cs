using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// The look shared by all alerts of an NLAlert: their size, background and border, the title
	/// bar with its text and buttons, the foreground image and the hover state of the description.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class NLAlertStyle : IRefreshable, IDefault
	{
		protected Size PSize = new Size(300, 110);
		protected PaintStyle PBackgroundStyle = new PaintStyle();
		protected Common.BorderStyle PBorderStyle = new Common.BorderStyle();
		protected ForegroundImageStyle PForegroundImageStyle = new ForegroundImageStyle();
		protected NLAlertItemStateStyles PStateStyles = new NLAlertItemStateStyles();
		protected PaintStyle PTitleBackgroundStyle = new PaintStyle();
		protected TextStyle PTitleTextStyle = new TextStyle();
		protected NLAlertTitleButtonStyle PTitleButtonStyle = new NLAlertTitleButtonStyle();
		protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2007;

		internal IRefreshable Parent;

		public NLAlertStyle()
		{
			PBackgroundStyle.Parent = this;
			PBorderStyle.Parent = this;
			PForegroundImageStyle.Parent = this;
			PStateStyles.Parent = this;
			PTitleBackgroundStyle.Parent = this;
			PTitleTextStyle.Parent = this;
			PTitleButtonStyle.Parent = this;
		}

		public void DoRefresh()
		{
			if (Parent != null) Parent.DoRefresh();
		}

		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if (Parent != null) Parent.DoRefresh(RefreshRactangle);
		}

		[Browsable(false)]
		public bool IsDefault
		{
			get
			{
				return PSize == new Size(300, 110) && PBackgroundStyle.IsDefault && PBorderStyle.IsDefault
					&& PForegroundImageStyle.IsDefault && PStateStyles.IsDefault && PTitleBackgroundStyle.IsDefault
					&& PTitleTextStyle.IsDefault && PTitleButtonStyle.IsDefault && PVisualStyle == ControlVisualStyles.Office2007;
			}
		}

		/// <summary>
		/// The size of every alert window; the screen is split into cells of this size.
		/// </summary>
		[Description("Indicates the Size of the alert windows.")]
		public Size Size
		{
			get { return PSize; }
			set { PSize = value; DoRefresh(); }
		}
		public bool ShouldSerializeSize() { return PSize != new Size(300, 110); }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PaintStyle BackgroundStyle
		{
			get { return PBackgroundStyle; }
		}
		public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Common.BorderStyle BorderStyle
		{
			get { return PBorderStyle; }
		}
		public bool ShouldSerializeBorderStyle() { return !PBorderStyle.IsDefault; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ForegroundImageStyle ForegroundImageStyle
		{
			get { return PForegroundImageStyle; }
		}
		public bool ShouldSerializeForegroundImageStyle() { return !PForegroundImageStyle.IsDefault; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLAlertItemStateStyles StateStyles
		{
			get { return PStateStyles; }
		}
		public bool ShouldSerializeStateStyles() { return !PStateStyles.IsDefault; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PaintStyle TitleBackgroundStyle
		{
			get { return PTitleBackgroundStyle; }
		}
		public bool ShouldSerializeTitleBackgroundStyle() { return !PTitleBackgroundStyle.IsDefault; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextStyle TitleTextStyle
		{
			get { return PTitleTextStyle; }
		}
		public bool ShouldSerializeTitleTextStyle() { return !PTitleTextStyle.IsDefault; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLAlertTitleButtonStyle TitleButtonStyle
		{
			get { return PTitleButtonStyle; }
		}
		public bool ShouldSerializeTitleButtonStyle() { return !PTitleButtonStyle.IsDefault; }

		[DefaultValue(ControlVisualStyles.Office2007)]
		public ControlVisualStyles VisualStyle
		{
			get { return PVisualStyle; }
			set { PVisualStyle = value; DoRefresh(); }
		}
	}

	/// <summary>
	/// The buttons of the title bar of every alert.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class NLAlertTitleButtonStyle : IRefreshable, IDefault
	{
		protected NLAlertButtonCollection PButtons = new NLAlertButtonCollection();

		internal IRefreshable Parent;

		public NLAlertTitleButtonStyle()
		{
			PButtons.Parent = this;
		}

		public void DoRefresh()
		{
			if (Parent != null) Parent.DoRefresh();
		}

		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if (Parent != null) Parent.DoRefresh(RefreshRactangle);
		}

		[Browsable(false)]
		public bool IsDefault
		{
			get { return PButtons.Count == 0; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLAlertButtonCollection Buttons
		{
			get { return PButtons; }
		}
	}

	public class NLAlertButtonCollection : CollectionBase
	{
		internal IRefreshable Parent;

		public NLAlertButton this[int index]
		{
			get { return (NLAlertButton)List[index]; }
		}

		public int Add(NLAlertButton button)
		{
			return List.Add(button);
		}

		public void Remove(NLAlertButton button)
		{
			List.Remove(button);
		}

		public bool Contains(NLAlertButton button)
		{
			return List.Contains(button);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			((NLAlertButton)value).Parent = Parent;
			if (Parent != null) Parent.DoRefresh();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			if (Parent != null) Parent.DoRefresh();
		}
	}

	/// <summary>
	/// The states of an alert's description; HoverStyle applies while the pointer is over it.
	/// </summary>
	[TypeConverter(typeof(NLAlertItemStateStylesConverter))]
	public class NLAlertItemStateStyles : IRefreshable, IDefault
	{
		protected NLAlertItemStateStyle PHoverStyle = new NLAlertItemStateStyle();

		internal IRefreshable Parent;

		public NLAlertItemStateStyles()
		{
			PHoverStyle.Parent = this;
		}

		public void DoRefresh()
		{
			if (Parent != null) Parent.DoRefresh();
		}

		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if (Parent != null) Parent.DoRefresh(RefreshRactangle);
		}

		[Browsable(false)]
		public bool IsDefault
		{
			get { return PHoverStyle.IsDefault; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLAlertItemStateStyle HoverStyle
		{
			get { return PHoverStyle; }
		}
	}

	/// <summary>
	/// The description's font and colour in one state; null and Color.Empty keep the normal ones.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class NLAlertItemStateStyle : IRefreshable, IDefault
	{
		protected Font PTextFont;
		protected Color PTextForeColor = Color.Empty;

		internal IRefreshable Parent;

		public void DoRefresh()
		{
			if (Parent != null) Parent.DoRefresh();
		}

		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if (Parent != null) Parent.DoRefresh(RefreshRactangle);
		}

		[Browsable(false)]
		public bool IsDefault
		{
			get { return PTextFont == null && PTextForeColor.IsEmpty; }
		}

		[DefaultValue(null)]
		public Font TextFont
		{
			get { return PTextFont; }
			set { PTextFont = value; DoRefresh(); }
		}

		public Color TextForeColor
		{
			get { return PTextForeColor; }
			set { PTextForeColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeTextForeColor() { return !PTextForeColor.IsEmpty; }
	}
}
