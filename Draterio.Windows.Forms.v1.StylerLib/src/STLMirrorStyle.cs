/*
 * Holds three settings for a mirror effect: whether it is shown, its size and its alpha ratio. The
 * two numeric values are limited to 0 through 100 and treated as percentages. There are no child
 * styles. Each setter stores its value and calls DoRefresh, which passes the request to the owning
 * Parent when one is set. IsDefault compares against the initializer values so the designer can
 * recognize an untouched style.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.StylerLib
{
	/// <summary>
	/// Groups the style for the mirror effect
	/// </summary>
	[Serializable(), TypeConverter(typeof(STLMirrorStyleConverter))]
	public class STLMirrorStyle : IRefreshable, IDefault
	{
		/// <summary>
		/// Parent
		/// </summary>
		internal IRefreshable Parent = null;

		/// <summary>
		/// PVisible
		/// </summary>
		protected bool PVisible = true;

		/// <summary>
		/// PMirrorSize
		/// </summary>
		protected int PMirrorSize = 50;

		/// <summary>
		/// PAlphaRatio
		/// </summary>
		protected int PAlphaRatio = 50;

		/// <summary>
		/// Constructor
		/// </summary>
		public STLMirrorStyle() {}															
		
		/// <summary>
		/// Refresh.
		/// </summary>
        public void DoRefresh()													
        {																	
            // A style not yet attached to an owner has a null Parent and ignores refreshes.
            if (Parent != null)												
                Parent.DoRefresh();											
        }																

        /// <summary>
        /// Do Refresh
        /// </summary>
        /// <param name="RefreshRactangle">Rectangle to be Refreshed</param>
        public void DoRefresh(Rectangle RefreshRactangle)
        {
            // The rectangle is passed up unchanged.
            if (Parent != null)
                Parent.DoRefresh(RefreshRactangle);
        }

		/// <summary>
		/// IsDefault
		/// </summary>
		[Browsable(false)]
		public bool IsDefault													
		{																		
			get																	
			{																	
				// Default means visible with both percentages at 50; MirrorSize 60 alone makes the
				// style non-default.
				return (PVisible == true && 
					PMirrorSize == 50 &&
					PAlphaRatio == 50);
			}																	
		}																		

		/// <summary>
		/// Gets/Sets the Visibility
		/// </summary>
		[DefaultValue(true), Description("Indicates the Visibility.")]
		public bool Visible								
		{																
			get															
			{															
				return PVisible;									
			}															
			set															
			{															
				PVisible = value;									
				// Visibility has no range check and always refreshes.
				DoRefresh();											
			}
		}

		/// <summary>
		/// Indicates the MirrorSize.
		/// </summary>
		[DefaultValue(50), Description("Indicates the size of the mirror effect as a percentage of the original draw size.")]
		public int MirrorSize								
		{																
			get															
			{															
				return PMirrorSize;									
			}															
			set															
			{					
				// The bounds are inclusive: 0 and 100 are accepted, while 101 or -1 throws
				// ArgumentException before the field changes, so no refresh happens.
				if ((value < 0) || (value > 100))
					throw new ArgumentException("Value should be between 0 to 100.");

				PMirrorSize = value;									
				DoRefresh();											
			}
		}

		/// <summary>
		/// Indicates the AlphaRatio
		/// </summary>
		[DefaultValue(50), Description("Indicates the visibility ratio of the mirror.")]
		public int AlphaRatio								
		{																
			get															
			{															
				return PAlphaRatio;									
			}															
			set															
			{					
				// Same inclusive 0 to 100 check as MirrorSize; a rejected value leaves the
				// previous ratio in place.
				if ((value < 0) || (value > 100))
					throw new ArgumentException("Value should be between 0 to 100.");

				PAlphaRatio = value;									
				DoRefresh();											
			}
		}
	}
}
