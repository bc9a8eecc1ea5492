namespace Draterio.Windows.Forms.v1.NavigationLib
{
	using System;

	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Design;
	
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	
	
	using System.IO;
	
	using System.Collections.Generic;
	
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.ComponentModel.Design.Serialization;


	using System.Reflection;
	
	
	using System.Xml;
	
	using Draterio.Windows.Forms.v1.Common;
	using Draterio.Windows.Forms.v1.NavigationLib.Design;
	
	/// <summary>
	/// The method that will handle events of NLAlert. 
	/// </summary>
	public delegate void NLAlertEventHandler(object sender, NLAlertEventArgs e);
	
	/// <summary>
	/// The method that will handle cancel events of NLAlert. 
	/// </summary>
	public delegate void NLAlertCancelEventHandler(object sender, NLAlertCancelEventArgs e);
	
	/// <summary>
	/// The method that will handle button clicks on NLAlert. 
	/// </summary>
	public delegate void NLAlertButtonEventHandler(object sender, NLAlertButtonClickEventArgs e);

	/// <summary>
	/// <para>
	/// NLAlert provides the infrastructure to popup message bars within alerts. 
	/// Messagebars within alerts can track the scrolling of given controls, 
	/// they can share the same title bar, buttons and much more.
	/// </para>
	/// <para>
	/// New:<br></br>
	/// The only interface you need to use is the NLAlert component itself 
	/// which now owns a new property called Items. Items represent NLAlertItem objects.
	/// </para>
	/// </summary>
	[Designer(typeof(NLAlertDesigner))]
	[LicenseProvider(typeof(KWF1LicenseProvider))]
	[ToolboxItem(true)]
	[DesignTimeVisible(true)]
	[ToolboxBitmap(typeof(NLAlert), "NLAlert.ico")]
	public class NLAlert : Component, ISupportInitialize, IStyleManager, IXMLSerializable 
	{	
		/// <summary>
		/// Occurs when an NLAlertItem opened.
		/// </summary>
		[Category("Action")]
		[Description("Occurs when an NLAlertItem opened.")]
		public event NLAlertEventHandler Opened;
		
		/// <summary>
		/// Occurs when an NLAlertItem is about to open.
		/// </summary>
		[Category("Action")]
		[Description("Occurs when an NLAlertItem is about to open.")]
		public event NLAlertCancelEventHandler Opening;
		
		/// <summary>
		/// Occurs when an NLAlertItem is closed.
		/// </summary>
		[Category("Action")]
		[Description("Occurs when an NLAlertItem is closed.")]
		public event NLAlertEventHandler Closed;

		/// <summary>
		/// Occurs when users clicks onto the Content area of an NLAlertItem.
		/// </summary>
		[Category("Action")]
		[Description("Occurs when users clicks onto the Content area of an NLAlertItem.")]
		public event NLAlertEventHandler ContentClick;
			
		/// <summary>
		/// Occurs when users clicks onto a button in title area of an NLAlertItem.
		/// </summary>
		[Category("Action")]
		[Description("Occurs when users clicks onto a button in title area of an NLAlertItem.")]
		public event NLAlertButtonEventHandler TitleButtonClick;
		
		/// <summary>
		/// PAlertStyle
		/// </summary>
		protected NLAlertStyle PAlertStyle = new NLAlertStyle();
		
		/// <summary>
		/// PItems
		/// </summary>
		protected NLAlertItemCollection PItems;
		
		/// <summary>
		/// Contains all the alerts that have been displayed
		/// </summary>
		protected List<NLAlertItem> PDisplayedAlerts;
		
		/// <summary>
		/// PCells
		/// </summary>
		private List<NLAlertScreenCell> PCells;
		
		/// <summary>
		/// PActiveItem
		/// </summary>
		protected NLAlertItem PActiveItem;
		
		/// <summary>
		/// Public Constructor
		/// </summary>
		public NLAlert()
		{
			// The license is checked only when the component is created from outside this
			// assembly.
			if(Assembly.GetCallingAssembly() != typeof(NLAlert).Assembly)
			{
				KWF1LicenseProvider.CheckLicense(typeof(NLAlert), this);
			} 
			
			PItems = new NLAlertItemCollection(this);
			PDisplayedAlerts = new List<NLAlertItem>();
			PCells = new List<NLAlertScreenCell>();		
		}
		
		/// <summary>
		/// Gets or sets the Style Manager for this control
		/// </summary>
		[Description("Indicates the KStyleManager who manages the style of this control/component.")]
		[DefaultValue(null)]
		[Category("Style Manager")]
		public KStyleManager StyleManager
		{
			get
			{
				return PStyleManager;
			}
			set
			{
				// Leaves the previous manager before joining the new one, so only one manager ever
				// holds this component.
				if(PStyleManager != null)
				{
					PStyleManager.ExcludeClass(this);
				}
				
				PStyleManager = value;
				
				if(PStyleManager != null)
				{
					PStyleManager.IncludeClass(this);
				}
			}
		}
		
		/// <summary>
		/// LoadStyle
		/// </summary>
		/// <param name="fileName"></param>
		public void LoadStyle(string fileName)
		{
			try
			{
				XmlDocument Doc = new XmlDocument();
				// No resolver, so loading a style never fetches external DTDs or entities.
				Doc.XmlResolver = null;
				Doc.Load(fileName);
				
				// Any load or parse failure is swallowed; a bad style file leaves the component
				// unchanged and reports nothing.
				DeSerializeClass(Doc);
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// LoadStyle
		/// </summary>
		/// <param name="xmlReader"></param>
		public void LoadStyle(XmlReader xmlReader)
		{
			try
			{
				XmlDocument Doc = new XmlDocument();
				Doc.XmlResolver = null;
				Doc.Load(xmlReader);
			
				DeSerializeClass(Doc);
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// LoadStyle
		/// </summary>
		/// <param name="textReader"></param>
		public void LoadStyle(TextReader textReader)
		{
			try
			{
				XmlDocument Doc = new XmlDocument();
				Doc.XmlResolver = null;
				Doc.Load(textReader);

				DeSerializeClass(Doc);
			}
			catch
			{
			}
		}

		/// <summary>
		/// LoadStyle
		/// </summary>
		/// <param name="stream"></param>
		public void LoadStyle(Stream stream)
		{
			try
			{
				XmlDocument Doc = new XmlDocument();
				Doc.XmlResolver = null;
				Doc.Load(stream);
			
				DeSerializeClass(Doc);
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// SaveStyle
		/// </summary>
		/// <param name="fileName"></param>
		public void SaveStyle(string fileName)
		{
			XmlDocument Doc = new XmlDocument();
			// The style is written as a full document that DeSerializeClass can read back.
			XmlSerializer.SerializeObjectToXml(this, Doc, true);
			Doc.Save(fileName);
		}
		
		/// <summary>
		/// SaveStyle
		/// </summary>
		/// <param name="xmlWriter"></param>
		public void SaveStyle(XmlWriter xmlWriter)
		{
			XmlDocument Doc = new XmlDocument();
			XmlSerializer.SerializeObjectToXml(this, Doc, true);
			Doc.Save(xmlWriter);
		}
		
		/// <summary>
		/// SaveStyle
		/// </summary>
		/// <param name="textWriter"></param>
		public void SaveStyle(TextWriter textWriter)
		{
			XmlDocument Doc = new XmlDocument();
			XmlSerializer.SerializeObjectToXml(this, Doc, true);
			Doc.Save(textWriter);
		}

		/// <summary>
		/// SaveStyle
		/// </summary>
		/// <param name="stream"></param>
		public void SaveStyle(Stream stream)
		{
			XmlDocument Doc = new XmlDocument();
			XmlSerializer.SerializeObjectToXml(this, Doc, true);
			Doc.Save(stream);
		}
		
		/// <summary>
		/// DeSerializeClass
		/// </summary>
		internal void DeSerializeClass(XmlDocument MyXmlDocument)
		{
			// The node is matched by the runtime type name, so a subclass reads only entries saved
			// under its own name.
			XmlNodeList List = MyXmlDocument.SelectNodes("/KWFControlStyle/Class[@Type='" + GetType().FullName + "']");

			if(List.Count == 0)
			{
				// Falls back to the alternate root element when no KWFControlStyle entry exists.
				List = MyXmlDocument.SelectNodes("/Style/Class[@Type='" + GetType().FullName + "']");
			}
			
			// Only the first matching class entry is applied; with none, nothing changes.
			if(List.Count > 0)
			{
				// Wrapped in BeginInit and EndInit so the screen cells are rebuilt after the
				// loaded style is applied.
				BeginInit();
				XmlSerializer.DeSerializeObjectFromXML(this, (XmlElement)List[0]);
				EndInit();
			}
		}
		
		/// <summary>
		/// BeginInit
		/// </summary>
		public void BeginInit()
		{	
			Initializing = true;
		}

		/// <summary>
		/// EndInit
		/// </summary>
		public void EndInit()
		{
			// Cells are recalculated while Initializing is still true; Initializing is cleared
			// afterwards.
			OnFinishingInitialization();
			Initializing = false;
		}
		
		/// <summary>
		/// Initializing
		/// </summary>
		protected bool Initializing;
		
		/// <summary>
		/// OnFinishingInitialization
		/// </summary>
		protected virtual void OnFinishingInitialization()
		{
			CalculateCells();
		}
		
		/// <summary>
		/// Returns wheter the control is on design mode or not.
		/// </summary>
		internal bool DesignMode
		{
			get
			{
				return base.DesignMode;
			}
		}
		
		/// <summary>
		/// ScreenCells
		/// </summary>
		internal List<NLAlertScreenCell> ScreenCells
		{
			get
			{
				return PCells;
			}
		}
		
		///<summary>
		///Contains all the alerts that have been displayed
		///</summary>
		[Browsable(false)]
		public List<NLAlertItem> DisplayedAlerts
		{
			get
			{
				return PDisplayedAlerts;
			}
		}
		
		/// <summary>
		/// Indicates the Items of the current NLAlert component.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor(typeof(NLAlertItemCollectionEditor), typeof(UITypeEditor))]
		[Category("Data")]
		public NLAlertItemCollection Items
		{
			get
			{
				return PItems;
			}
		}

		/// <summary>
		/// Determines whether the Items should be Serialized or not.
		/// </summary>
		public bool ShouldSerializeItems()
		{
			return (PItems.Count != 0);
		}

		///<summary>
		///Indicates the Style of the Alerts.
		///</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the Style of the Alerts.")]
		[Category("Appearance")]
		public NLAlertStyle AlertStyle
		{
			get
			{
				return PAlertStyle;
			}
			set
			{
				PAlertStyle = value;
			}
		}
		
		/// <summary>
		/// Determines whether the AlertStyle should be Serialized or not.
		/// </summary>
		public bool ShouldSerializeAlertStyle()
		{
			return (!PAlertStyle.IsDefault);
		}
		
		/// <summary>
		/// Indicates the current active item
		/// </summary>
		[Browsable(false)]
		public NLAlertItem ActiveItem
		{
			get
			{
				return PActiveItem;
			}
		}
		
		/// <summary>
		/// Service for Designer
		/// </summary>
		/// <param name="service"></param>
		/// <returns></returns>
		internal object GetService(Type service)
		{
			return base.GetService(service);
		}
		
		/// <summary>
		/// Stores the current style manager.
		/// </summary>
		private KStyleManager PStyleManager;
					
		/// <summary>
		/// Shows the given NLAlertitem on the given location
		/// </summary>
		/// <param name="item"></param>
		/// <param name="location"></param>
		public void Show(NLAlertItem item, Point location)
		{
			// An alert already displayed is not shown again and raises no events.
			if(!PDisplayedAlerts.Contains(item))
			{
				// Opening handlers may cancel; a cancelled alert is neither recorded nor shown.
				if(!CheckAlertShowing(item))
				{
					// Each shown alert takes the current style size, overriding its own size.
					item.Size = PAlertStyle.Size;
					// Showing at a given location takes no screen cell, and the item's ParentCell
					// is not set.
					PDisplayedAlerts.Add(item);
					item.Show(location, false);
                    PActiveItem = item;

					OnOpened(item);
				}
			}
		}

		/// <summary>
		/// Shows the given NLAlertitem
		/// </summary>
		/// <param name="item"></param>
		public void Show(NLAlertItem item)
		{
			if(!PDisplayedAlerts.Contains(item))
			{
				if(!CheckAlertShowing(item))
				{
					item.Size = PAlertStyle.Size;
					
					NLAlertScreenCell cell = GetAvailableCell();
					
					// With no cells, for example before EndInit or with an empty style size, the
					// alert is silently not shown after Opening has already fired.
					if(cell != null)
					{
						item.ScreenLocation = cell.Location;
						cell.Alerts.Add(item);
						item.ParentCell = cell;
						
						PDisplayedAlerts.Add(item);
						item.Show(cell.Location, false);
						PActiveItem = item;
			
						OnOpened(item);
					}
				}
			}
		}

		/// <summary>
		/// Closes the given NLAlertItem
		/// </summary>
		/// <param name="item"></param>
		public void Close(NLAlertItem item)
		{
			// Items not shown through this component are ignored.
			if(PDisplayedAlerts.Contains(item))
			{
				item.Close();
			}
		}
		
		/// <summary>
		/// Returns the next available cell.
		/// </summary>
		/// <returns></returns>
		private NLAlertScreenCell GetAvailableCell()
		{
			NLAlertScreenCell cell = null;
			
			NLAlertScreenCellComparer comparer = new NLAlertScreenCellComparer();
			
			if(PCells.Count > 0)
			{			
				// Sorting reorders PCells in place, so cell order changes each time an alert is
				// placed.
				PCells.Sort(comparer);
		
				// The cell that sorts last under NLAlertScreenCellComparer is picked; the cell is
				// never null when any cells exist.
				cell = PCells[PCells.Count - 1];
			}
			
			return cell;
		}
		
		/// <summary>
		/// Calculates the cells depending on the screensize and style size
		/// </summary>
		internal void CalculateCells()
		{
			PCells.Clear();
			
			Size AlertSize = PAlertStyle.Size;

			// A zero or negative size would divide by zero or make no sense, so no cells are
			// built.
			if(AlertSize.Width > 0 && AlertSize.Height > 0)
			{
				// Only the working area of the screen containing 0,0 is used.
				Rectangle ScreenSize = Screen.GetWorkingArea(Point.Empty);
				
				// Partial rows and columns are dropped: a 1000 by 700 area with 300 by 200 alerts
				// gives 3 rows and 3 columns.
				int MaxRows = ScreenSize.Height / AlertSize.Height;
				int MaxCols = ScreenSize.Width / AlertSize.Width;
				
				Point StartPoint = new Point(ScreenSize.Right, ScreenSize.Bottom);
				
				Point CellLocation = Point.Empty;
			
				for(int row = 0; row < MaxRows; row++)
				{
					for(int col = 0; col < MaxCols;	col++)
					{
						// Cells fill from the bottom-right corner towards the top-left; with the
						// area ending at 1000,700 and 300 by 200 alerts, the first cell is at
						// 700,500.
						CellLocation = new Point(StartPoint.X - ((col + 1) * AlertSize.Width), StartPoint.Y - ((row + 1) * AlertSize.Height));	
						PCells.Add(new NLAlertScreenCell(CellLocation));
					}
				}
			}
		}
		
		/// <summary>
		/// CheckAlertShowing
		/// </summary>
		/// <param name="MyItem"></param>
		/// <returns></returns>
		private bool CheckAlertShowing(NLAlertItem MyItem)
		{
			// Cancel starts false, so the alert opens unless a handler sets it.
			NLAlertCancelEventArgs e = new NLAlertCancelEventArgs(MyItem, false);
			
			if (this.Opening != null)
			{
				Opening(this, e);
			}
			
			// With several handlers, the last value written to Cancel decides.
			return e.Cancel;
		}
		
		/// <summary>
		/// Fires the Opened Event
		/// </summary>
		/// <param name="MyItem"></param>
		protected virtual void OnOpened(NLAlertItem MyItem)
		{
			NLAlertEventArgs e = new NLAlertEventArgs(MyItem);
			
			if (this.Opened != null)
			{
				Opened(this, e);
			}
		}
		
		/// <summary>
		/// Fires the Closed Event
		/// </summary>
		/// <param name="MyItem"></param>
		protected virtual void OnClosed(NLAlertItem MyItem)
		{
			NLAlertEventArgs e = new NLAlertEventArgs(MyItem);
			
			if (this.Closed != null)
			{
				Closed(this, e);
			}
		}
		
		/// <summary>
		/// Raises the OnClosed event
		/// </summary>
		/// <param name="MyItem"></param>
		internal void RaiseClosed(NLAlertItem MyItem)
		{
			OnClosed(MyItem);
		}
		
		/// <summary>
		/// Raises the ContentClick event.
		/// </summary>
		/// <param name="MyItem"></param>
		internal void RaiseContentClick(NLAlertItem MyItem)
		{
			// The event args are created only when someone is listening.
			if(this.ContentClick != null)
			{
				NLAlertEventArgs e = new NLAlertEventArgs(MyItem);
				ContentClick(this, e);
			}
		}

		/// <summary>
		/// Raises the TitleButtonClick event.
		/// </summary>
		/// <param name="MyItem"></param>
		/// <param name="MyButton"></param>
		internal void RaiseTitleButtonClick(NLAlertItem MyItem, NLAlertButton MyButton)
		{
			if(this.TitleButtonClick != null)
			{
				NLAlertButtonClickEventArgs e = new NLAlertButtonClickEventArgs(MyButton, MyItem);
				TitleButtonClick(this, e);
			}
		}
		
		/// <summary>
		/// Sets the Active item to the given one
		/// </summary>
		/// <param name="MyItem"></param>
		internal void SetActiveItem(NLAlertItem MyItem)
		{
			PActiveItem = MyItem;
		}
	}
}
