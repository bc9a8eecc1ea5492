/*
 * Runs a WinForms docking system on a host control set through Parent. When initialization first
 * ends at runtime, it adds four hidden caption containers (left, right, bottom, top) to that host.
 * It tracks floating and closed dock containers in two lists and finds docked ones by walking the
 * host's control tree. GetLayout writes the nesting, sizes and states of windows, containers and
 * items as an XML string keyed by Guid, and SetLayout reads such a string back, finding each
 * control by Guid and re-parenting, resizing, floating or pinning it. Appearance setters call
 * DoRefresh to repaint every known container, and styles load from and save to XML through
 * XmlSerializer.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Globalization;
using System.Xml;
using System.Security.Principal;
using System.IO;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.DockLib.Design;

namespace Draterio.Windows.Forms.v1.DockLib
{
    /// <summary>
    /// Docking solution for WinForms! It provides the backbone of all docking system!
    /// </summary>
    [ToolboxItem(true)]
    [Designer(typeof(DLDockManagerDesigner))]
    [LicenseProvider(typeof(KWF1LicenseProvider))]
    [ToolboxBitmap(typeof(DLDockManager), "DLDockManager.ico")]
    public class DLDockManager : Component, IRefreshable, ISupportInitialize, IStyleManager, IXMLSerializable
    {
        #region Private Fields

        /// <summary>
        /// Host form whose Closed event closes and disposes every floating container's window; the
        /// Form setter assigns it at most once.
        /// </summary>
        private Form m_form;
        /// <summary>
        /// Set after the caption containers are first created, so later EndInit calls, such as the
        /// one inside DeSerializeClass, only repaint and never add a second set.
        /// </summary>
        private bool FirstInitialization;
        /// <summary>
        /// True between BeginInit and EndInit; while it is set, assigning a new Parent does not
        /// move the existing dock controls across.
        /// </summary>
        private bool Initializing;
        /// <summary>
        /// Backing delegate for DockActionOccured; the event accessors combine handlers into it,
        /// and both SetLayout and OnDockActionOccured invoke it directly.
        /// </summary>
        private DockActionOccuredDelegate PDockActionOccured;
        /// <summary>
        /// Backing delegate for the cancellable DockActionOccuring event, invoked only through
        /// OnDockActionOccuring.
        /// </summary>
        private DockActionOccuringDelegate PDockActionOccuring;
        /// <summary>
        /// Style manager that lists this component; the StyleManager setter keeps it registered
        /// with exactly the current manager.
        /// </summary>
        private KStyleManager PStyleManager;

        #endregion

        #region Events

        /// <summary>
        /// Occurs after a DockAction has occured.
        /// </summary>
        [Description("Occurs after a DockAction has occured.")]
        [Category("Action")]
        public event DockActionOccuredDelegate DockActionOccured
        {
            add { PDockActionOccured += value; }
            remove { PDockActionOccured -= value; }
        }

        /// <summary>
        /// Occurs while a DockAction is about to happen, which is cancellable.
        /// </summary>
        [Category("Action")]
        [Description("Occurs while a DockAction is about to happen, which is cancellable.")]
        public event DockActionOccuringDelegate DockActionOccuring
        {
            add { PDockActionOccuring += value; }
            remove { PDockActionOccuring -= value; }
        }

        #endregion

        #region Protected Variables

        /// <summary>
        /// Stays null until EndInit runs at runtime with a Parent, then holds the Left, Right,
        /// Bottom and Top caption containers in that order. FindControl, LoadStyle,
        /// GetCaptionContainer and the Pinned and All cases of GetDockContainers enumerate it, so
        /// they need that EndInit first.
        /// </summary>
        protected DLCaptionContainer[] PCaptionContainers;
        /// <summary>
        /// Container style object; its Parent is pointed back to this manager in
        /// InitializeComponent and again in the DockContainerStyle setter.
        /// </summary>
        protected DLDockContainerStyle PDockContainerStyle = new DLDockContainerStyle();
        /// <summary>
        /// Defaults below are the values that the ShouldSerialize and Reset methods and the
        /// DefaultValue attributes compare against.
        /// </summary>
        protected Color PDockTranslucentColor = Color.RoyalBlue;
        protected Color PIndicatorFilterColor = Color.Empty;
        protected int PIndicatorAlpha = 100;
        protected int PDockAlpha = 20;
        protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2007;
        protected Office2003Schemes POffice2003Scheme = Office2003Schemes.Blue;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.BlueNormal;
        protected KRichToolTip PRichToolTip;
        protected Control PParent;

        #endregion

        /// <summary>
        /// DLDockContainer instances currently hosted in floating windows; GetDockContainers,
        /// FindControl, GetLayout and OnClosedUndockingPanels read it, and SetLayout removes
        /// containers that are docked again.
        /// </summary>
        private ArrayList MyFloatingContainers = new ArrayList();
        /// <summary>
        /// Containers counted as closed; this file only reads it, for DockStates.Closed and
        /// DockStates.All.
        /// </summary>
        private ArrayList MyClosedContainers = new ArrayList();

        public DLDockManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Designer constructor; adding the component to the container lets it be disposed along
        /// with the form's other components.
        /// </summary>
        public DLDockManager(IContainer container)
            : this()
        {
            InitializeComponent();
            container.Add(this);
        }

        /// <summary>
        /// Runs the license check, then links the style object back to this manager so style
        /// changes can reach it.
        /// </summary>
        private void InitializeComponent()
        {
            KWF1LicenseProvider.CheckLicense(typeof(DLDockManager), this);
            this.PDockContainerStyle.Parent = this;
        }

        #region IRefreshable Members

        /// <summary>
        /// Invalidates every container that GetDockContainers(DockStates.All) returns, which covers
        /// closed, docked, floating and pinned containers; any exception while gathering or
        /// invalidating them is swallowed, so a refresh never fails its caller.
        /// </summary>
        public void DoRefresh()
        {
            // In the designer, repainting is skipped while a designer transaction is open.
            if (IsDesignMode() && DesignerHost.InTransaction)
                return;

            if (this.Parent != null)
            {
                try
                {
                    // A container can appear in more than one of the lists and is then invalidated
                    // more than once; disposed entries are skipped.
                    foreach (Control c in this.GetDockContainers(DockStates.All))
                        if (!c.IsDisposed)
                            c.Invalidate();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The rectangle is ignored; the whole set of containers is repainted.
        /// </summary>
        public void DoRefresh(Rectangle RefreshRactangle)
        {
            this.DoRefresh();
        }

        #endregion

        #region ISupportInitialize Members

        public void BeginInit()
        {
            this.Initializing = true;
        }

        /// <summary>
        /// Clears the initializing flag first, so Parent changes after this point move dock
        /// controls again.
        /// </summary>
        public void EndInit()
        {
            this.Initializing = false;

            // Only the first runtime EndInit with a Parent builds the caption containers; in
            // design mode none are created, so CaptionContainers stays null there.
            if (!this.DesignMode && this.Parent != null && !this.FirstInitialization)
            {
                ArrayList containers = new ArrayList();
                // The Dock values set here are what GetCaptionContainer later matches on.
                containers.Add(this.AddCaptionContainer(DockStyle.Left));
                containers.Add(this.AddCaptionContainer(DockStyle.Right));
                containers.Add(this.AddCaptionContainer(DockStyle.Bottom));
                containers.Add(this.AddCaptionContainer(DockStyle.Top));

                this.PCaptionContainers = (DLCaptionContainer[])containers.ToArray(typeof(DLCaptionContainer));
                this.FirstInitialization = true;

                return;
            }

            // Every later call, or a call without the first-time conditions, just repaints the
            // host and its children.
            if (this.Parent != null)
                this.Parent.Invalidate(true);
        }

        #endregion


        #region IStyleManager Members

        /// <summary>
        /// Indicates the KStyleManager who manages the style of this control/component.
        /// </summary>
        [Description("Indicates the KStyleManager who manages the style of this control/component.")]
        [DefaultValue(null)]
        [Category("Style Manager")]
        public KStyleManager StyleManager
        {
            get
            {
                return this.PStyleManager;
            }
            // Unregisters from the old manager before registering with the new one; assigning the
            // same manager again excludes and then re-includes it.
            set
            {
                if (this.PStyleManager != null)
                    this.PStyleManager.ExcludeClass(this);

                this.PStyleManager = value;

                if (this.PStyleManager != null)
                    this.PStyleManager.IncludeClass(this);
            }
        }
        
        /// <summary>
        /// Loads the style of the DLDockManager from specified XML file name.
        /// </summary>
        /// <param name="fileName">File name of the XML file. If no path is given, then correct CurrentDirectory must be set.</param>
        public void LoadStyle(string fileName)
        {
            // The XmlResolver is set to null so external resources referenced by the document are
            // not fetched. Any failure, from a missing file to bad XML, is swallowed, and any
            // properties applied before the failure stay applied.
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(fileName);
                this.DeSerializeClass(xmlDocument);
                // Only the caption containers are repainted here; the other containers repaint
                // through the property setters that DeSerializeClass calls.
                foreach (DLCaptionContainer dlc in this.CaptionContainers)
                    dlc.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Loads the style of the DLDockManager from specified XmlReader.
        /// </summary>
        public void LoadStyle(XmlReader xmlReader)
        {
            // Same steps as the file overload, reading from an existing XmlReader.
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(xmlReader);
                this.DeSerializeClass(xmlDocument);
                foreach (DLCaptionContainer dlc in this.CaptionContainers)
                    dlc.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Loads the style of the DLDockManager from specified TextReader.
        /// </summary>
        /// <param name="textReader">TextReader which contains the XML data of the style</param>
        public void LoadStyle(TextReader textReader)
        {
            // Same steps as the file overload, reading from a TextReader.
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(textReader);
                this.DeSerializeClass(xmlDocument);
                foreach (DLCaptionContainer dlc in this.CaptionContainers)
                    dlc.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Loads the style of the DLDockManager from specified stream.
        /// </summary>
        /// <param name="stream">Stream which contains the XML data of the style</param>
        public void LoadStyle(Stream stream)
        {
            // Same steps as the file overload, reading from a Stream.
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(stream);
                this.DeSerializeClass(xmlDocument);
                foreach (DLCaptionContainer dlc in this.CaptionContainers)
                    dlc.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Saves the current style of the DLDockManager into a specified file.
        /// </summary>
        public void SaveStyle(string fileName)
        {
            // Serializes this component into a new document and saves it; unlike LoadStyle, any
            // exception reaches the caller.
            XmlDocument newDoc = new XmlDocument();
            XmlSerializer.SerializeObjectToXml(this, newDoc, true);
            newDoc.Save(fileName);
        }

        /// <summary>
        /// Saves the current style of the DLDockManager into a XmlWriter.
        /// </summary>
        public void SaveStyle(XmlWriter xmlWriter)
        {
            // Same as the file overload, but writes to the given XmlWriter.
            XmlDocument newDoc = new XmlDocument();
            XmlSerializer.SerializeObjectToXml(this, newDoc, true);
            newDoc.Save(xmlWriter);
        }

        /// <summary>
        /// Saves the current style of the DLDockManager into a TextWriter.
        /// </summary>
        public void SaveStyle(TextWriter textWriter)
        {
            // Same as the file overload, but writes to the given TextWriter.
            XmlDocument newDoc = new XmlDocument();
            XmlSerializer.SerializeObjectToXml(this, newDoc, true);
            newDoc.Save(textWriter);
        }

        /// <summary>
        /// Saves the current style of the DLDockManager into a Stream.
        /// </summary>
        public void SaveStyle(Stream stream)
        {
            // Same as the file overload, but writes to the given Stream.
            XmlDocument newDoc = new XmlDocument();
            XmlSerializer.SerializeObjectToXml(this, newDoc, true);
            newDoc.Save(stream);
        }

        #endregion

        #region IXMLSerializable Members

        /// <summary>
        /// Deserializes an XML document from XMLDocument into an instance of DLDockManager.
        /// </summary>
        /// <param name="MyXmlDocument">XmlDocument which the XML document will be deserialized from.</param>
        internal void DeSerializeClass(XmlDocument MyXmlDocument)
        {
            // Looks for a Class element whose Type attribute equals this runtime type's full name
            // under a KWFControlStyle root, and falls back to a Style root. For a derived manager
            // type the full name differs, so a document written for DLDockManager itself would not
            // match.
            XmlNodeList MyNodeList = MyXmlDocument.SelectNodes("/KWFControlStyle/Class[@Type='" + this.GetType().FullName + "']");

            if (MyNodeList.Count == 0)
                MyNodeList = MyXmlDocument.SelectNodes("/Style/Class[@Type='" + this.GetType().FullName + "']");

            // Only the first matching element is used; if nothing matches, the call does nothing.
            if (MyNodeList.Count > 0)
            {
                // Bracketing the property writes with BeginInit and EndInit keeps a deserialized
                // Parent from moving controls. EndInit then repaints the host, or creates the
                // caption containers if that has not happened yet.
                this.BeginInit();
                XmlSerializer.DeSerializeObjectFromXML(this, (XmlElement)MyNodeList[0]);
                this.EndInit();
            }
        }

        #endregion

        #region Dock Style Properties

        /// <summary>
        /// Indicates the DockContainerStyle of the DockManager.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        [Description("Indicates the DockContainerStyle of the DockManager.")]
        public DLDockContainerStyle DockContainerStyle
        {
            get
            {
                return this.PDockContainerStyle;
            }
            // The parent link is re-established on the new style instance, then everything
            // repaints.
            set
            {
                this.PDockContainerStyle = value;
                this.PDockContainerStyle.Parent = this;
                this.DoRefresh();
            }
        }

        /// <summary>
        /// Returns true when the container style differs from its defaults.
        /// </summary>
        public bool ShouldSerializeDockItemStyle()
        {
            return !this.PDockContainerStyle.IsDefault;
        }


        /// <summary>
        /// Indicates the Color of the Dock place form.
        /// </summary>
        [Description("Indicates the Color of the Dock place form.")]
        [Category("Appearance")]
        public Color DockTranslucentColor
        {
            get
            {
                return this.PDockTranslucentColor;
            }
            set
            {
                this.PDockTranslucentColor = value;
                this.DoRefresh();
            }
        }

        /// <summary>
        /// Color.Equals also compares whether a color is named, so a color built from the same ARGB
        /// channels as RoyalBlue still counts as changed and gets serialized.
        /// </summary>
        public bool ShouldSerializeDockTranslucentColor()
        {
            return !this.PDockTranslucentColor.Equals(Color.RoyalBlue);
        }

        /// <summary>
        /// Goes through the property so that the reset also repaints.
        /// </summary>
        public void ResetDockTranslucentColor()
        {
            this.DockTranslucentColor = Color.RoyalBlue;
        }

        /// <summary>
        /// Indicates the filter color of the Dock indicator images.
        /// </summary>
        [Description("Indicates the filter color of the Dock indicator images.")]
        [Category("Appearance")]
        public Color IndicatorFilterColor
        {
            get
            {
                return this.PIndicatorFilterColor;
            }
            set
            {
                this.PIndicatorFilterColor = value;
                this.DoRefresh();
            }
        }

        /// <summary>
        /// Color.Empty is the default and is the value that is not serialized.
        /// </summary>
        public bool ShouldSerializeIndicatorFilterColor()
        {
            return !this.PIndicatorFilterColor.Equals(Color.Empty);
        }

        /// <summary>
        /// Goes through the property so that the reset also repaints.
        /// </summary>
        public void ResetIndicatorFilterColor()
        {
            this.IndicatorFilterColor = Color.Empty;
        }

        /// <summary>
        /// Indicates the VisualStyle of the Control.
        /// </summary>
        [DefaultValue(ControlVisualStyles.Office2007)]
        [Description("Indicates the VisualStyle of the Control.")]
        [Category("Appearance")]
        public ControlVisualStyles VisualStyle
        {
            get
            {
                return this.PVisualStyle;
            }
            // Every appearance setter stores its value and then calls DoRefresh, which invalidates
            // all known containers.
            set
            {
                this.PVisualStyle = value;

                this.DoRefresh();
            }
        }

        /// <summary>
        /// Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003.")]
        [DefaultValue(Office2003Schemes.Blue)]
        public Office2003Schemes Office2003Scheme
        {
            get
            {
                return this.POffice2003Scheme;
            }
            set
            {
                this.POffice2003Scheme = value;
                this.DoRefresh();
            }
        }

        /// <summary>
        /// Indicates the Office2007 Scheme to be used to draw the Control.
        /// </summary>
        [DefaultValue(Office2007Schemes.BlueNormal)]
        [Category("Appearance")]
        [Description("Indicates the Office2007 Scheme to be used to draw the Control.")]
        public Office2007Schemes Office2007Scheme
        {
            get
            {
                return this.POffice2007Scheme;
            }
            set
            {
                this.POffice2007Scheme = value;
                this.DoRefresh();
            }
        }

        /// <summary>
        /// Indicates the Alpha value between 0 to 100 to be applied to the indicators.
        /// </summary>
        [Description("Indicates the Alpha value between 0 to 100 to be applied to the indicators.")]
        [Category("Appearance")]
        [DefaultValue(100)]
        public int IndicatorAlpha
        {
            get
            {
                return this.PIndicatorAlpha;
            }
            // Stored as given, with no clamping and no repaint.
            set
            {
                this.PIndicatorAlpha = value;
            }
        }

        /// <summary>
        /// Indicates the Alpha value between 0 to 100 to be applied to the dock.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(20)]
        [Description("Indicates the Alpha value between 0 to 100 to be applied to the dock.")]
        public int DockAlpha
        {
            get
            {
                return this.PDockAlpha;
            }
            // Stored as given, with no clamping and no repaint.
            set
            {
                this.PDockAlpha = value;
            }
        }

        /// <summary>
        /// Indicates the KRichToolTip component to be used while showing tooltips.
        /// </summary>
        [DefaultValue(null)]
        [Description("Indicates the KRichToolTip component to be used while showing tooltips.")]
        [Category("RichToolTip")]
        public KRichToolTip RichToolTip
        {
            get
            {
                return this.PRichToolTip;
            }
            // Only the reference is kept here.
            set
            {
                this.PRichToolTip = value;
            }
        }

        #endregion

        #region Parent Property

        /// <summary>
        /// Indicates the parent which will act as a container to all Docking system.
        /// </summary>
        [Description("Indicates the parent which will act as a container to all Docking system.")]
        [Category("Parent")]
        [DefaultValue(null)]
        [Browsable(false)]
        public Control Parent
        {
            get
            {
                return this.PParent;
            }
            // Dock controls move only when one non-null parent replaces another outside
            // initialization. For example, null to a panel moves nothing, and a panel to a form
            // during BeginInit moves nothing either.
            set
            {
                if (!this.Initializing && this.PParent != value && this.PParent != null && value != null)
                {
                    MoveToNewContainer(value);
                }

                // The field is updated after the move, because MoveToNewContainer reads the old
                // parent from PParent.
                this.PParent = value;
            }
        }

        #endregion

        #region Internal Property

        /// <summary>
        /// Indicates the floating containers of the DLDockManager.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        internal ArrayList FloatingContainers
        {
            get
            {
                return this.MyFloatingContainers;
            }
            // Replaces the whole list; every code path that enumerates floating containers then
            // reads the new list.
            set
            {
                this.MyFloatingContainers = value;
            }
        }


        [Browsable(false)]
        internal ArrayList ClosedContainers
        {
            get
            {
                return this.MyClosedContainers;
            }
            set
            {
                this.MyClosedContainers = value;
            }
        }

        /// <summary>
        /// Indicates the form which this DockManager is in.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        internal Form Form
        {
            get
            {
                return this.m_form;
            }
            // Only the first non-null assignment takes effect, so the Closed handler is attached
            // once and later assignments are ignored.
            set
            {
                if (this.m_form == null && this.m_form != value && value != null)
                {
                    this.m_form = value;
                    this.m_form.Closed += new EventHandler(OnClosedUndockingPanels);
                }
            }
        }

        /// <summary>
        /// Indicates the caption containers which manages the collapsed containers.
        /// </summary>
        [Browsable(false)]
        internal DLCaptionContainer[] CaptionContainers
        {
            get
            {
                return this.PCaptionContainers;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the actual layout of the DockManager as a string
        /// </summary>
        /// <returns>The XML as a string that contains information about the current DockManager's layout</returns>
        public string GetLayout()
        {
            // Builds a DockLibNetLayout root carrying the assembly version. Under it, Docked holds
            // the host's direct dock containers and windows in control order, and Floating holds
            // the floating containers; nested controls and pinned containers are reached
            // recursively through GetSingleControlLayout.
            XmlDocument doc = new XmlDocument();
            XmlNode rootNode = doc.CreateElement("DockLibNetLayout");
            XmlAttribute layoutVersionAttrib = doc.CreateAttribute("Version");
            // The version is written, but SetLayout does not read it.
            layoutVersionAttrib.Value = this.GetType().Assembly.GetName().Version.ToString();
            rootNode.Attributes.Append(layoutVersionAttrib);
            XmlNode docked = doc.CreateElement("Docked");
            // Only direct children of Parent are visited here; caption containers and other
            // controls are skipped.
            foreach (Control c in this.Parent.Controls)
                if (c is DLDockContainer || c is DLDockWindow)
                    docked.AppendChild(GetSingleControlLayout(c, doc));

            XmlNode floating = doc.CreateElement("Floating");
            foreach (DLDockContainer c in this.FloatingContainers)
                floating.AppendChild(GetSingleControlLayout(c, doc));

            rootNode.AppendChild(docked);
            rootNode.AppendChild(floating);
            doc.AppendChild(rootNode);
            return doc.OuterXml;
        }

        /// <summary>
        /// Recursives itself and forms to the DockControl XmlNode
        /// </summary>
        /// <param name="MyControl">Control to be serialized</param>
        /// <param name="MyXmlDocument">XmlDocument which will be created</param>
        private XmlNode GetSingleControlLayout(Control MyControl, XmlDocument MyXmlDocument)
        {
            // Writes this control's attributes, then appends child nodes for nested windows,
            // containers and items in the order of the control's Controls collection.
            XmlNode myNode = SerializeSingleDockControl(MyControl, MyXmlDocument);

            if (MyControl is DLDockContainer || MyControl is DLDockWindow)
            {
                foreach (Control c in MyControl.Controls)
                    if(c is DLDockContainer || c is DLDockWindow || c is DLDockItem)
                        myNode.AppendChild(GetSingleControlLayout(c, MyXmlDocument));

                // Containers collapsed into a caption container are not children of the window
                // they came from. They are saved under it by looking at the caption container on
                // the side where the outermost enclosing window is docked and taking the entries
                // whose ItemParent is this window.
                if (MyControl is DLDockWindow)
                {
                    DockStyle ctrlDockStyle = GetTopMostContainer(MyControl).Dock;
                    DLCaptionContainer dlcc = GetCaptionContainer(ctrlDockStyle);

                    if (dlcc != null)
                    foreach (DLCaptionContainerItem dlcci in dlcc.MyDockContainers)
                        if (dlcci.ItemParent.Equals(MyControl))
                            myNode.AppendChild(GetSingleControlLayout(dlcci.Item, MyXmlDocument));
                }
            }

            return myNode;
        }

        /// <summary>
        /// Climbs while the parent is a DLDockWindow. For example, a control inside window A, which
        /// sits inside window B on the form, returns B; a control whose parent is not a window
        /// returns itself.
        /// </summary>
        private Control GetTopMostContainer(Control MyControl)
        {
            if (MyControl.Parent is DLDockWindow)
                return GetTopMostContainer(MyControl.Parent);
            else
                return MyControl;
        }

        /// <summary>
        /// Serializes an single object which is a DockLib DockControl
        /// </summary>
        /// <param name="MyControl">Control to be serialized</param>
        /// <param name="MyXmlDocument">Document to operate on</param>
        private XmlNode SerializeSingleDockControl(Control MyControl, XmlDocument MyXmlDocument)
        {
            // The same fixed culture is used here and in DeserializeSingleDockControl, so
            // ContainerSizeRatio is formatted and parsed with one decimal separator whatever the
            // thread's culture is.
            CultureInfo cInfo = new System.Globalization.CultureInfo("tr-TR", false);
            XmlAttribute MyAttribute = null;

            XmlNode newXmlNode = MyXmlDocument.CreateElement("DockControl");

            MyAttribute = MyXmlDocument.CreateAttribute("Type");
            MyAttribute.Value = MyControl.GetType().FullName;
            newXmlNode.Attributes.Append(MyAttribute);

            // Guid comes from whichever of the three dock types the control is; it is the key that
            // FindControl uses when the layout is restored.
            MyAttribute = MyXmlDocument.CreateAttribute("Guid");
            if (MyControl is DLDockWindow)
                MyAttribute.Value = ((DLDockWindow)MyControl).Guid;
            else if (MyControl is DLDockContainer)
                MyAttribute.Value = ((DLDockContainer)MyControl).Guid;
            else if (MyControl is DLDockItem)
                MyAttribute.Value = ((DLDockItem)MyControl).Guid;
            newXmlNode.Attributes.Append(MyAttribute);

            // Position among the parent's controls; SetLayout restores it with SetChildIndex,
            // which keeps the stacking order that WinForms uses to lay out docked siblings. This
            // line needs the control to have a parent.
            MyAttribute = MyXmlDocument.CreateAttribute("ChildIndex");
            MyAttribute.Value = MyControl.Parent.Controls.IndexOf(MyControl).ToString();
            newXmlNode.Attributes.Append(MyAttribute);

            // Windows and containers also get size, dock and pin-layout attributes; items carry
            // only Type, Guid and ChildIndex.
            if (MyControl is DLDockContainer || MyControl is DLDockWindow)
            {
                MyAttribute = MyXmlDocument.CreateAttribute("Dock");
                MyAttribute.Value = MyControl.Dock.ToString();
                newXmlNode.Attributes.Append(MyAttribute);

                MyAttribute = MyXmlDocument.CreateAttribute("Width");
                MyAttribute.Value = MyControl.Width.ToString();
                newXmlNode.Attributes.Append(MyAttribute);

                MyAttribute = MyXmlDocument.CreateAttribute("Height");
                MyAttribute.Value = MyControl.Height.ToString();
                newXmlNode.Attributes.Append(MyAttribute);

                MyAttribute = MyXmlDocument.CreateAttribute("AlternateDockStyle");
                MyAttribute.Value = ((IPinLayout)MyControl).AlternateDockStyle.ToString();
                newXmlNode.Attributes.Append(MyAttribute);

                MyAttribute = MyXmlDocument.CreateAttribute("ContainerSizeRatio");
                MyAttribute.Value = ((IPinLayout)MyControl).ContainerSizeRatio.ToString(cInfo.NumberFormat);
                newXmlNode.Attributes.Append(MyAttribute);

                MyAttribute = MyXmlDocument.CreateAttribute("DockOrientation");
                MyAttribute.Value = ((IPinLayout)MyControl).DockOrientation.ToString();
                newXmlNode.Attributes.Append(MyAttribute);

                MyAttribute = MyXmlDocument.CreateAttribute("Visible");
                MyAttribute.Value = MyControl.Visible.ToString();
                newXmlNode.Attributes.Append(MyAttribute);

                if (MyControl is DLDockContainer)
                {
                    MyAttribute = MyXmlDocument.CreateAttribute("Floating");
                    // Floating is true exactly when FloatingForm is set, and only then are the
                    // bounds of the enclosing window written.
                    MyAttribute.Value = Convert.ToBoolean(((DLDockContainer)MyControl).FloatingForm != null).ToString();
                    newXmlNode.Attributes.Append(MyAttribute);

                    if (((DLDockContainer)MyControl).FloatingForm != null)
                    {
                        // For a floating container, the Parent is the window hosting it, so these
                        // four values are that window's bounds in its own parent's coordinates.
                        MyAttribute = MyXmlDocument.CreateAttribute("FloatingWindowLeft");
                        MyAttribute.Value = MyControl.Parent.Left.ToString();
                        newXmlNode.Attributes.Append(MyAttribute);

                        MyAttribute = MyXmlDocument.CreateAttribute("FloatingWindowTop");
                        MyAttribute.Value = MyControl.Parent.Top.ToString();
                        newXmlNode.Attributes.Append(MyAttribute);

                        MyAttribute = MyXmlDocument.CreateAttribute("FloatingWindowWidth");
                        MyAttribute.Value = MyControl.Parent.Width.ToString();
                        newXmlNode.Attributes.Append(MyAttribute);

                        MyAttribute = MyXmlDocument.CreateAttribute("FloatingWindowHeight");
                        MyAttribute.Value = MyControl.Parent.Height.ToString();
                        newXmlNode.Attributes.Append(MyAttribute);
                    }

                    // Pinned is written for containers only; SetLayout reads it only for
                    // containers that are docked, not floating.
                    MyAttribute = MyXmlDocument.CreateAttribute("Pinned");
                    MyAttribute.Value = ((DLDockContainer)MyControl).IsPinned.ToString();
                    newXmlNode.Attributes.Append(MyAttribute);
                }
            }

            return newXmlNode;
        }

        /// <summary>
        /// Sets the actual layout of the DockLib Control with the given layoutString.
        /// </summary>
        /// <param name="layoutString">A string which contains XML that matches with DockLib.NET layout</param>
        public void SetLayout(string layoutString)
        {
            // Parses the string, requires a DockLibNetLayout root, and restores each node under
            // Docked and Floating into Parent. It then recomputes the pin layout of each top-level
            // window and raises DockActionOccured with SetLayout.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            XmlNode rootNode = null;

            try
            {
                doc.LoadXml(layoutString);
                // The root has to be the first node; a string that begins with an XML declaration
                // or a comment fails the name check below.
                rootNode = doc.FirstChild;

                if(rootNode.Name == "DockLibNetLayout")
                {
                    foreach (XmlNode n in rootNode.ChildNodes)
                    {
                        // Floating nodes are restored with Parent as their target too; their
                        // Floating attribute decides whether they are undocked instead.
                        foreach (XmlNode m in n.ChildNodes)
                            DeserializeSingleDockControl(m, this.Parent);
                    }

                    // Runs after every control has moved, so each top-level window recomputes its
                    // pin layout from its final size.
                    foreach (Control ctrl in this.Parent.Controls)
                    {
                        if (ctrl is DLDockWindow)
                        {
                            ctrl.SuspendLayout();
                            ((DLDockWindow)ctrl).CalculatePinLayout((DLDockWindow)ctrl, ctrl.Size);
                            ctrl.ResumeLayout(true);
                        }
                    }

                    DLDockActionEventArgs e = new DLDockActionEventArgs(this.Parent, DockActions.SetLayout);

                    // Only the completed event is raised; DockActionOccuring is not raised here,
                    // so a layout load cannot be cancelled.
                    if (this.PDockActionOccured != null)
                        this.PDockActionOccured(this, e);
                }
                else
                    throw new Exception();
            }
            catch
            {
                // Any exception, including one thrown by an event handler or by the else branch,
                // is replaced by this FormatException without the original. Controls moved before
                // the failure stay where they were moved.
                throw new System.FormatException("LayoutString not in correct format!");
            }
        }

        /// <summary>
        /// Recursively deserializes a DockControl from XmlNode.
        /// </summary>
        /// <param name="MyXmlNode">XmlNode to be deserialized</param>
        /// <param name="MyParent">Current parent which the XmlNode's deserialized instance will be in </param>
        private void DeserializeSingleDockControl(XmlNode MyXmlNode, Control MyParent)
        {
            // Handles one DockControl node and then its children, with MyParent as the control
            // that the restored control joins.
            CultureInfo cInfo = new CultureInfo("tr-TR", false);

            // Layout is suspended for the batch of property changes and resumed with a forced
            // layout at the end.
            MyParent.SuspendLayout();

            // new Guid throws on a malformed value. Only a missing DLDockWindow is created anew; a
            // missing container or item is skipped together with its whole subtree.
            Control newCtrl = FindControl(new Guid(MyXmlNode.Attributes["Guid"].Value));

            if (newCtrl == null && MyXmlNode.Attributes["Type"].Value.Contains("DLDockWindow"))
            {
                newCtrl = new DLDockWindow(this);
                ((DLDockWindow)newCtrl).Guid = MyXmlNode.Attributes["Guid"].Value;
            }

            // Disposed controls are skipped together with their child nodes.
            if (newCtrl != null && !newCtrl.IsDisposed)
            {
                // Items are only re-parented and put back at their saved stacking position.
                if (newCtrl is DLDockItem)
                {
                    newCtrl.Parent = MyParent;
                    MyParent.Controls.SetChildIndex(newCtrl, Convert.ToInt32(MyXmlNode.Attributes["ChildIndex"].Value));
                }
                else
                {
                    // Dock, size, pin-layout values and visibility are applied before the control
                    // moves, so it arrives already configured.
                    newCtrl.Dock = (DockStyle)Enum.Parse(typeof(DockStyle), MyXmlNode.Attributes["Dock"].Value);
                    newCtrl.Width = Convert.ToInt32(MyXmlNode.Attributes["Width"].Value);
                    newCtrl.Height = Convert.ToInt32(MyXmlNode.Attributes["Height"].Value);

                    ((IPinLayout)newCtrl).AlternateDockStyle = (DockStyle)Enum.Parse(typeof(DockStyle), MyXmlNode.Attributes["AlternateDockStyle"].Value);
                    ((IPinLayout)newCtrl).DockOrientation = (DockOrientations)Enum.Parse(typeof(DockOrientations), MyXmlNode.Attributes["DockOrientation"].Value);
                    ((IPinLayout)newCtrl).ContainerSizeRatio = float.Parse(MyXmlNode.Attributes["ContainerSizeRatio"].Value, cInfo.NumberFormat);
                    newCtrl.Visible = bool.Parse(MyXmlNode.Attributes["Visible"].Value);
                    // The old parent is kept so that windows left empty by this move can be
                    // disposed afterwards.
                    Control oldParent = newCtrl.Parent;

                    bool IsFloating = false;

                    if (newCtrl is DLDockContainer)
                        IsFloating = bool.Parse(MyXmlNode.Attributes["Floating"].Value);

                    // A floating container's attributes also include FloatingWindowLeft, Top,
                    // Width and Height, which GetLayout writes only when Floating is true.
                    if (IsFloating)
                    {
                        Rectangle MyRect = Rectangle.Empty;

                        MyRect.X = int.Parse(MyXmlNode.Attributes["FloatingWindowLeft"].Value);
                        MyRect.Y = int.Parse(MyXmlNode.Attributes["FloatingWindowTop"].Value);
                        MyRect.Width = int.Parse(MyXmlNode.Attributes["FloatingWindowWidth"].Value);
                        MyRect.Height = int.Parse(MyXmlNode.Attributes["FloatingWindowHeight"].Value);

                        // The container is unpinned before it is undocked into a window at the
                        // saved bounds.
                        if (newCtrl is DLDockContainer && ((DLDockContainer)newCtrl).IsPinned)
                            ((DLDockContainer)newCtrl).IsPinned = false;

                        ((DLDockContainer)newCtrl).DoUndockContainer(MyRect, true, true);
                    }
                    else
                    {
                        // The container is unpinned before re-parenting, and pinned again below
                        // only if the layout says so.
                        if (newCtrl is DLDockContainer && ((DLDockContainer)newCtrl).IsPinned)
                            ((DLDockContainer)newCtrl).IsPinned = false;

                        // For example, a ChildIndex of 0 puts the control first among MyParent's
                        // children.
                        newCtrl.Parent = MyParent;
                        MyParent.Controls.SetChildIndex(newCtrl, Convert.ToInt32(MyXmlNode.Attributes["ChildIndex"].Value));
                        
                        // A docked container must not stay in the floating list; if it is not in
                        // the list, this removal does nothing.
                        FloatingContainers.Remove(newCtrl);
                        // The pinned state is restored only when Pinned is true; false leaves the
                        // container in the unpinned state set above.
                        if (newCtrl is DLDockContainer)
                            if (bool.Parse(MyXmlNode.Attributes["Pinned"].Value))
                                ((DLDockContainer)newCtrl).IsPinned = bool.Parse(MyXmlNode.Attributes["Pinned"].Value);
                    }

                    // After the move, empty windows from the old parent upwards are removed and
                    // disposed.
                    if (oldParent != null)
                        this.DisposeParentRecursive(oldParent);
                }

                // Children are restored into the control just placed, so the recursion depth
                // follows the nesting depth of the XML.
                if (MyXmlNode.HasChildNodes)
                    foreach (XmlNode n in MyXmlNode.ChildNodes)
                        DeserializeSingleDockControl(n, newCtrl);
            }

            MyParent.ResumeLayout(true);
        }

        /// <summary>
        /// Removes and disposes a DLDockWindow whose ShouldDisposed is set (through the designer
        /// when in design mode), then repeats the check on its parent while that parent is also a
        /// window. The parent is captured first, because removal clears MyControl.Parent.
        /// </summary>
        private void DisposeParentRecursive(Control MyControl)
        {
            Control MyParent = MyControl.Parent;

            if (MyControl is DLDockWindow)
            {
                if (((DLDockWindow)MyControl).ShouldDisposed)
                {
                    if (MyControl.Parent != null)
                        MyControl.Parent.Controls.Remove(MyControl);

                    if (this.IsDesignMode())
                        this.DesignerHost.DestroyComponent(MyControl);
                    else
                        MyControl.Dispose();
                }
            }

            // For example, if window A sits inside window B, disposing A leads to a check on B,
            // and the climb stops at the first parent that is not a window.
            if (MyParent is DLDockWindow)
                DisposeParentRecursive(MyParent);
        }

        /// <summary>
        /// Creates a DockContainer into a DockLocation of an empty DockLib structure with a DockItem inside.
        /// </summary>
        /// <param name="dockLocation">DockLocation of the DockContainer</param>
        public DLDockContainer CreateDockContainer(DockLocations dockLocation)
        {
            // Builds a container with one selected item captioned "New DLDockItem", docks it to
            // the side given by the location with a size ratio of 0.5, and adds it to Parent,
            // which must be set.
            DLDockContainer newDockContainer = new DLDockContainer();
            newDockContainer.DockManager = this;
            newDockContainer.Dock = this.GetDockStyleFromDockLocation(dockLocation);
            // The alternate dock style starts equal to the chosen dock side.
            newDockContainer.AlternateDockStyle = newDockContainer.Dock;
            newDockContainer.ContainerSizeRatio = 0.5f;

            DLDockItem newDockItem = new DLDockItem();
            newDockContainer.Controls.Add(newDockItem);
            newDockItem.Dock = DockStyle.Fill;
            newDockItem.CaptionText = "New DLDockItem";

            newDockContainer.SelectedItem = newDockItem;

            // Calculate runs before the container joins Parent.
            newDockContainer.Calculate();
            this.Parent.Controls.Add(newDockContainer);

            return newDockContainer;
        }


        /// <summary>
        /// Creates a DockContainer into a dockContainer with an empty DockItem.
        /// </summary>
        /// <param name="dockLocation">DockLocation where dominant container will be dropped into the stationary DockContainer</param>
        /// <param name="dockContainer">Dominant DockContainer</param>
        public DLDockContainer CreateDockContainer(DockLocations dockLocation, DLDockContainer dockContainer)
        {
            // Dock is not set in this overload, so AlternateDockStyle copies whatever Dock the new
            // container already has.
            DLDockContainer newDockContainer = new DLDockContainer();
            newDockContainer.DockManager = this;
            newDockContainer.AlternateDockStyle = newDockContainer.Dock;
            newDockContainer.ContainerSizeRatio = 0.5f;

            DLDockItem newDockItem = new DLDockItem();
            newDockContainer.Controls.Add(newDockItem);
            newDockItem.Dock = DockStyle.Fill;
            newDockItem.CaptionText = "New DLDockItem";

            newDockContainer.SelectedItem = newDockItem;

            newDockContainer.Calculate();
            // A fresh Popup is assigned to DropManager.PopCenter before the container is docked
            // into the target container at the mapped center element.
            DropManager.PopCenter = new Popup(new PopUpControlCenter(), this);
            newDockContainer.DoDockContainerToContainer(dockContainer, this.GetCenterPopElementFromDockLocation(dockLocation));

            return newDockContainer;
        }

        /// <summary>
        /// Maps Center to Fill and the four sides to the matching DockStyle; any other value gives
        /// DockStyle.None.
        /// </summary>
        private DockStyle GetDockStyleFromDockLocation(DockLocations dockLocation)
        {
            switch (dockLocation)
            {
                case DockLocations.Bottom:
                    return DockStyle.Bottom;

                case DockLocations.Center:
                    return DockStyle.Fill;

                case DockLocations.Left:
                    return DockStyle.Left;

                case DockLocations.Right:
                    return DockStyle.Right;

                case DockLocations.Top:
                    return DockStyle.Top;

                default:
                    return DockStyle.None;
            }
        }

        /// <summary>
        /// Maps Center to Inner and the four sides to the matching CenterPopElement; any other
        /// value gives None.
        /// </summary>
        private CenterPopElement GetCenterPopElementFromDockLocation(DockLocations dockLocation)
        {
            switch (dockLocation)
            {
                case DockLocations.Bottom:
                    return CenterPopElement.Bottom;

                case DockLocations.Center:
                    return CenterPopElement.Inner;

                case DockLocations.Left:
                    return CenterPopElement.Left;

                case DockLocations.Right:
                    return CenterPopElement.Right;

                case DockLocations.Top:
                    return CenterPopElement.Top;

                default:
                    return CenterPopElement.None;
            }
        }

        /// <summary>
        /// Creates a DockCaptionContainer and sets its specifications.
        /// </summary>
        /// <param name="dockStyle">DockStyle of the DockCaptionContainer</param>
        private DLCaptionContainer AddCaptionContainer(DockStyle dockStyle)
        {
            // Caption containers start hidden and are added straight to Parent, so Parent must be
            // set first.
            DLCaptionContainer newCaptionContainer = new DLCaptionContainer();
            newCaptionContainer.Dock = dockStyle;
            newCaptionContainer.DockManager = this;
            newCaptionContainer.Visible = false;
            this.Parent.Controls.Add(newCaptionContainer);

            return newCaptionContainer;
        }

        /// <summary>
        /// Gets the containers of this settings.
        /// </summary>
        public Control[] GetDockContainers(DockStates dockState)
        {
            // For All, the result concatenates Closed, Docked, Floating and Pinned in that order;
            // a container that sits in two of these appears twice.
            ArrayList ctrls = new ArrayList();

            switch (dockState)
            {
                case DockStates.All:
                    this.PopulateDockContainersIntoArray(ctrls, DockStates.Closed);
                    this.PopulateDockContainersIntoArray(ctrls, DockStates.Docked);
                    this.PopulateDockContainersIntoArray(ctrls, DockStates.Floating);
                    this.PopulateDockContainersIntoArray(ctrls, DockStates.Pinned);
                    break;
                default:
                    this.PopulateDockContainersIntoArray(ctrls, dockState);
                    break;
            }

            return (Control[])ctrls.ToArray(typeof(Control));
        }

        /// <summary>
        /// Populates the DockState
        /// </summary>
        private void PopulateDockContainersIntoArray(ArrayList MyArrayList, DockStates dockState)
        {
            switch (dockState)
            {
                case DockStates.Floating:
                    foreach (DLDockContainer dc in FloatingContainers)
                        MyArrayList.Add(dc);
                    break;
                case DockStates.Pinned:
                    // For Pinned, the Item of every entry in every caption container is added.
                    foreach (DLCaptionContainer c in CaptionContainers)
                        foreach (DLCaptionContainerItem dc in c.MyDockContainers)
                            MyArrayList.Add(dc.Item);
                    break;
                case DockStates.Docked:
                    // For Docked, the result is found by walking the host's control tree.
                    GetAllDockedContainers(this.Parent, MyArrayList);
                    break;
                case DockStates.Closed:
                    foreach (Control ctrl in ClosedContainers)
                        MyArrayList.Add(ctrl);
                    break;
            }
        }

        /// <summary>
        /// Adds every DLDockContainer among the children, but descends only into visible
        /// DLDockWindows. Containers inside hidden windows are therefore left out, and nothing
        /// inside a container is searched.
        /// </summary>
        private void GetAllDockedContainers(Control MyParent, ArrayList MyArrayList)
        {
            foreach (Control ctrl in MyParent.Controls)
            {
                if (ctrl is DLDockContainer)
                    MyArrayList.Add(ctrl);

                if (ctrl is DLDockWindow && ctrl.Visible)
                    GetAllDockedContainers(ctrl, MyArrayList);
            }
        }

        /// <summary>
        /// Finds a particular Control with specified guidstring among all docked containers.
        /// </summary>
        /// <param name="guid">Specified guidstring to find</param>
        /// <returns>Control.</returns>
        public Control FindControl(Guid guid)
        {
            // Searches the docked tree first, then the pinned entries of each caption container,
            // then the floating containers, and returns the first match. Closed containers are not
            // searched, and the result is null when nothing matches.
            Control MyCtrl = null;

            MyCtrl = GetDockControl(this.Parent, guid);

            if (MyCtrl == null)
                foreach (DLCaptionContainer dlcc in this.CaptionContainers)
                {
                    foreach (DLCaptionContainerItem ddlcci in dlcc.MyDockContainers)
                    {
                        MyCtrl = GetDockControl(ddlcci.Item, guid);
                        if (MyCtrl != null)
                            break;
                    }

                    if (MyCtrl != null)
                        break;
                }

            if (MyCtrl == null)
                foreach (DLDockContainer dc in this.FloatingContainers)
                {
                    MyCtrl = GetDockControl(dc, guid);
                    if (MyCtrl != null)
                        break;
                }

            return MyCtrl;
        }

        /// <summary>
        /// Adds a specifiec DockItem into a specified DockContainer.
        /// </summary>
        /// <param name="dockContainer">Specified DockContainer</param>
        /// <param name="dockItem">Specified DockItem</param>
        public void AddDockItem(DLDockContainer dockContainer, DLDockItem dockItem)
        {
            // The added item fills the container and becomes the selected item; the container then
            // recalculates and repaints.
            dockContainer.Controls.Add(dockItem);
            dockItem.Dock = DockStyle.Fill;
            dockContainer.SelectedItem = dockItem;
            dockContainer.Calculate();
            dockContainer.Invalidate();
        }

        /// <summary>
        /// Removes a specified DockItem from its parent.
        /// </summary>
        /// <param name="dockItem">Specified DockItem</param>
        public void RemoveDockItem(DLDockItem dockItem)
        {
            // Acts only when the item's parent is a DLDockContainer; otherwise nothing happens. At
            // runtime the item is removed but not disposed, while in design mode it is destroyed
            // through the designer host.
            if (dockItem.Parent is DLDockContainer)
            {
                DLDockContainer dlContainer = (DLDockContainer)dockItem.Parent;

                if (IsDesignMode())
                    this.DesignerHost.DestroyComponent(dockItem);
                else
                    dlContainer.Controls.Remove(dockItem);

                // When the last item goes, the container goes too, but only if it still has a
                // parent.
                if (dlContainer.GetDockItemsCount() == 0)
                {
                    if (dlContainer.Parent != null)
                    {
                        if (IsDesignMode())
                        {
                            // In design mode, destroying the container through the designer ends
                            // the call.
                            this.DesignerHost.DestroyComponent(dlContainer);
                            return;
                        }

                        // A floating container is removed by closing its window, whose parent is
                        // cast to Form; a docked container is just taken out of its parent.
                        if (this.FloatingContainers.Contains(dlContainer))
                            ((Form)dlContainer.Parent).Close();
                        else
                            dlContainer.Parent.Controls.Remove(dlContainer);
                        
                        dlContainer.Dispose();
                    }
                }
                else
                {
                    // Otherwise the first remaining DLDockItem, in Controls order, becomes the
                    // selected item.
                    foreach (Control c in dlContainer.Controls)
                        if (c is DLDockItem)
                        {
                            dlContainer.SelectedItem = ((DLDockItem)c);
                            break;
                        }
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Searches depth-first, checking the container before its children, and returns the first
        /// control whose Guid string matches. The comparison is exact text against guid.ToString(),
        /// which gives lowercase hex in the hyphenated format, so a stored Guid in another case or
        /// format never matches.
        /// </summary>
        private Control GetDockControl(Control MyContainer, Guid guid)
        {
            Control MyCtrl = null;

            if (MyContainer is DLDockContainer)
            {
                if (((DLDockContainer)MyContainer).Guid == guid.ToString())
                    MyCtrl = MyContainer;
            }
            else if (MyContainer is DLDockWindow)
            {
                if (((DLDockWindow)MyContainer).Guid == guid.ToString())
                    MyCtrl = MyContainer;
            }
            else
            {
                if (MyContainer is DLDockItem)
                {
                    if (((DLDockItem)MyContainer).Guid == guid.ToString())
                        MyCtrl = MyContainer;
                }
            }

            if (MyCtrl == null && MyContainer.Controls.Count > 0)
                foreach (Control c in MyContainer.Controls)
                {
                    MyCtrl = GetDockControl(c, guid);
                    if (MyCtrl != null)
                        break;
                }

            return MyCtrl;
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Gets the caption container depending the specified dockStyle value.
        /// </summary>
        /// <param name="dockStyle">Specified DockStyle value</param>
        internal DLCaptionContainer GetCaptionContainer(DockStyle dockStyle)
        {
            // Returns the first caption container docked to that side, or null for Fill, None or
            // any side without one.
            foreach (DLCaptionContainer c in this.CaptionContainers)
                if (c.Dock == dockStyle)
                    return c;
            return null;
        }

        /// <summary>
        /// Collects the windows, containers and caption containers first and moves them afterwards,
        /// because removing controls while enumerating a Controls collection would change it during
        /// the loop. Other controls stay on the old parent.
        /// </summary>
        private void MoveToNewContainer(Control NewParent)
        {
            ArrayList c = new ArrayList();

            foreach (Control newc in this.PParent.Controls)
            {
                if (newc is DLDockWindow || newc is DLDockContainer || newc is DLCaptionContainer)
                    c.Add(newc);
            }

            foreach (Control newc in c)
            {
                this.PParent.Controls.Remove(newc);
                NewParent.Controls.Add(newc);
            }

        }

        internal bool IsDesignMode()
        {
            return this.DesignMode;
        }

        /// <summary>
        /// Null when the component is not sited, which is the usual case at runtime; callers here
        /// reach it only in design mode.
        /// </summary>
        internal System.ComponentModel.Design.IDesignerHost DesignerHost
        {
            get
            {
                return (System.ComponentModel.Design.IDesignerHost)
                    this.GetService(typeof(System.ComponentModel.Design.IDesignerHost));
            }
        }

        /// <summary>
        /// In design mode the container is destroyed through the designer; at runtime it is removed
        /// and disposed only if it has a parent, and a parentless container is left as it is.
        /// </summary>
        internal void DisposeDockContainer(DLDockContainer MyDLDockContainer)
        {
            if (this.DesignMode)
                this.DesignerHost.DestroyComponent(MyDLDockContainer);
            else
            {
                if (MyDLDockContainer.Parent != null)
                {
                    MyDLDockContainer.Parent.Controls.Remove(MyDLDockContainer);
                    MyDLDockContainer.Dispose();
                }
            }
        }

        #endregion

        #region Private Events

        /// <summary>
        /// Closes the detached forms when owner is closed.
        /// </summary>
        private void OnClosedUndockingPanels(object sender, EventArgs e)
        {
            // Closes and disposes each floating container's window when the host form closes;
            // containers whose parent is not a Form are skipped, and the list is cleared either
            // way.
            Form f;
            foreach (DLDockContainer dc in FloatingContainers)
            {
                f = (dc.Parent as Form);

                if (f != null)
                {
                    f.Close();
                    f.Dispose();
                }
            }

            FloatingContainers.Clear();
        }

        #endregion

        #region Protected Event Methods

        /// <summary>
        /// Handlers receive the cancel arguments, and whatever they set on e stays there for the
        /// caller to read.
        /// </summary>
        protected void OnDockActionOccuring(DLDockActionCancelEventArgs e)
        {
            if (this.PDockActionOccuring != null)
                this.PDockActionOccuring(this, e);
        }

        protected void OnDockActionOccured(DLDockActionEventArgs e)
        {
            if (this.PDockActionOccured != null)
                this.PDockActionOccured(this, e);
        }

        #endregion

        #region Internal Event Methods

        /// <summary>
        /// Raises the DockActionOccuring event
        /// </summary>
        internal void RaiseDockActionOccuring(DLDockActionCancelEventArgs e)
        {
            // Internal entry point that lets other DockLib types raise the cancellable event
            // through the protected method.
            OnDockActionOccuring(e);
        }

        /// <summary>
        /// Raises the DockActionOccured event
        /// </summary>
        internal void RaiseDockActionOccured(DLDockActionEventArgs e)
        {
            // Internal entry point that lets other DockLib types raise the completed event through
            // the protected method.
            OnDockActionOccured(e);
        }

        #endregion

        #region Event Delegates

        /// <summary>
        /// Handler signatures for the two events, with DLDockActionEventArgs after a dock action
        /// and DLDockActionCancelEventArgs before one.
        /// </summary>
        public delegate void DockActionOccuredDelegate(object sender, DLDockActionEventArgs e);
        public delegate void DockActionOccuringDelegate(object sender, DLDockActionCancelEventArgs e);

        #endregion

    }
}
