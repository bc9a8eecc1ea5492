/*
 * Groups a hot-track style and a selected style, and passes their repaint requests up to an owner.
 * The constructor makes this object the Parent of both child styles, so a change in either one
 * reaches this object's DoRefresh and then the owner's, if an owner is set. The designer writes
 * each child style only when that style is not at its default.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Draterio.Windows.Forms.v1.Common;
namespace Draterio.Windows.Forms.v1.ListLib
{
	[
	Serializable,
	TypeConverter(typeof(LLListBoxSelectionStylesConverter))
	]
	public class LLListBoxSelectionStyles:IRefreshable,IDefault,ICloneable
	{
		/// <summary>
		/// The owner that receives forwarded refresh calls. While it is null, refresh requests stop
		/// at this object.
		/// </summary>
		internal IRefreshable Parent;
		private LLListBoxSelectionStyle PHotTrackStyle=new LLListBoxSelectionStyle();
		private LLListBoxSelectionStyle PSelectedStyle=new LLListBoxSelectionStyle();
		public LLListBoxSelectionStyles()
		{
			PHotTrackStyle.Parent=this;
			PSelectedStyle.Parent=this;
		}

		public void DoRefresh()
		{
			if(Parent!=null)
			{
				Parent.DoRefresh();
			}
		}

		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if(Parent!=null)
			{
				Parent.DoRefresh(RefreshRactangle);
			}
		}
		/// <summary>
		/// True only when both child styles are at their defaults. The ShouldSerialize methods
		/// below test each child on its own.
		/// </summary>
		[Browsable(false)]
		public bool IsDefault
		{
			get
			{
				return PHotTrackStyle.IsDefault &&
				PSelectedStyle.IsDefault;
			}
		}
		
		/// <summary>
		/// Both children are cloned and assigned through their setters, which make the new object
		/// the clones' Parent. The result itself starts with no Parent.
		/// </summary>
		public object Clone()
		{
			LLListBoxSelectionStyles Result=new LLListBoxSelectionStyles();
			Result.HotTrackStyle=(LLListBoxSelectionStyle)PHotTrackStyle.Clone();
			Result.SelectedStyle=(LLListBoxSelectionStyle)PSelectedStyle.Clone();
			return Result;
		}

		[
		Description ("Indicates the Style that will be applied when HotTrack."),
		DesignerSerializationVisibility (DesignerSerializationVisibility.Content)
		]
		public LLListBoxSelectionStyle HotTrackStyle
		{
			get
			{
				return PHotTrackStyle;
			}
			// The new style is made a child of this object before the repaint, so its later
			// changes also reach the owner.
			set
			{	
				PHotTrackStyle=value;
				PHotTrackStyle.Parent=this;
				DoRefresh();
			} 
		}
		public bool ShouldSerializeHotTrackStyle()
		{
		 return !PHotTrackStyle.IsDefault;
		}
		

		[
		Description ("Indicates the Style that will be applied when Selected."),
		DesignerSerializationVisibility (DesignerSerializationVisibility.Content)
		]
		public LLListBoxSelectionStyle SelectedStyle
		{
			get
			{
				return PSelectedStyle;
			}
			set
			{
				PSelectedStyle=value;
				PSelectedStyle.Parent=this;
				DoRefresh();
			} 
		}
		public bool ShouldSerializeSelectedStyle()
		{
		 return !PSelectedStyle.IsDefault;
		}
		
	}
}
