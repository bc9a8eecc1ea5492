using Draterio.Windows.Forms.v1.DockLib.Design;
using Draterio.Windows.Forms.v1.Common;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.DockLib
{
    /// <summary>
    /// Container that docks up to two IPinLayout children and keeps their sizes as ratios of its
    /// own width or height. A 3-pixel strip on the inner edge, set by Dock, is the drag handle for
    /// resizing.
    /// </summary>
    [System.ComponentModel.Designer(typeof(DLDockWindowDesigner))] [System.ComponentModel.ToolboxItem(false)]
	public class DLDockWindow : System.Windows.Forms.UserControl, IPinLayout
	{
		#region Fields (6) 

		private const int WM_LBUTTONDOWN = 0x0201;

		protected string PGuid = string.Empty;
		protected System.Windows.Forms.DockStyle PAlternateDockStyle = System.Windows.Forms.DockStyle.Fill;
		protected float PContainerSizeRatio = 0.5F;
		protected DockOrientations PDockOrientation = DockOrientations.Horizontal;

        /// <summary>
        /// Static, so it is shared by every instance. While it is true, OnControlRemoved does
        /// nothing, because moving a child to another parent raises ControlRemoved on the old
        /// parent.
        /// </summary>
        internal static bool _lockRemove;
        /// <summary>
        /// Set when this container has been emptied outside the designer. This class only marks it;
        /// removal is left to other code.
        /// </summary>
        internal bool ShouldDisposed;

		protected DLDockManager PDockManager;
		private DLSplitter MyDLSplitter;

		#endregion Fields 

		#region Properties (7) 

		[
		 System.ComponentModel.Browsable(false),
		 System.ComponentModel.Description("Indicates the unique identifier of that control."),
		 System.ComponentModel.Category("Behavior"),
		]
		public string Guid
		{
			get
			{
				return PGuid; 
			}
			set
			{ 
				PGuid = value; 
			}
		}

		/// <summary>
		/// The 3-pixel resize strip on the edge that faces the rest of the layout. It must match
		/// the padding set in Dock, or the strip would be drawn over the children. For Fill or None
		/// the whole client area is returned.
		/// </summary>
		internal Rectangle SplitterRectangle 
        {
            get 
            {
                Rectangle myRectangle = ClientRectangle;

                switch (Dock)
                {
                    case System.Windows.Forms.DockStyle.Top:
                        myRectangle.Y = myRectangle.Bottom - 3;
                        myRectangle.Height = 3;
                        break;

                    case System.Windows.Forms.DockStyle.Bottom:
                        myRectangle.Height = 3;
                        break;

                    case System.Windows.Forms.DockStyle.Left:
                        myRectangle.X = myRectangle.Right - 3;
                        myRectangle.Width = 3;
                        break;

                    case System.Windows.Forms.DockStyle.Right:
                        myRectangle.Width = 3;
                        break;
                }

                return myRectangle;
            }
        }


        /// <summary>
        /// The padding reserves the 3-pixel strip from SplitterRectangle so docked children never
        /// cover it. Top pads the bottom edge, Left pads the right edge, and so on. Fill and None
        /// get no padding.
        /// </summary>
        public override DockStyle Dock 
        { 
            get
            {
                return base.Dock;
            }
            set
            {
                base.Dock = value;

                switch (this.Dock)
                {
                    case System.Windows.Forms.DockStyle.Bottom:
                        this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
                        break;
                    case System.Windows.Forms.DockStyle.Fill:
                        this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                        break;
                    case System.Windows.Forms.DockStyle.Left:
                        this.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
                        break;
                    case System.Windows.Forms.DockStyle.None:
                        this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                        break;
                    case System.Windows.Forms.DockStyle.Right:
                        this.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
                        break;
                    case System.Windows.Forms.DockStyle.Top:
                        this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);                        
                        break;
                }
                
            }
        }


		[
		 System.ComponentModel.Browsable(false)
		]
		public DLDockManager DockManager
		{
			get 
			{ 
                return PDockManager; 
            }
			set 
			{ 
                PDockManager = value; 
            }
        }
		#endregion Properties 

		#region Constructors (2) 

		public DLDockWindow()
		{
			// Inicializamos los componentes
			InitializeComponent();
		}


        public DLDockWindow(DLDockManager dockManager)
		{
			// Inicializamos los componentes
			InitializeComponent();
			// Indicamos el DockManager que se esta utilizando
            PDockManager = dockManager;
		}

		#endregion Constructors 

		#region Methods (63) 

		private void InitializeComponent()
		{
			// Establecemos el tipo de estilo del control
			this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);			
			this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            
            PGuid = System.Guid.NewGuid().ToString();
		}


		/// <summary>
		/// A left press inside the resize strip starts a drag. A temporary DLSplitter is put on top
		/// of the parent, and the mouse-down is forwarded to it.
		/// </summary>
		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
            base.OnMouseDown(e);

			if(e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				if(SplitterRectangle.Contains(e.X,e.Y))
				{
					// Creamos el splitter para realizar la redimensión
					MyDLSplitter = new DLSplitter();
					
					// Establecemos el color del splitter
                    MyDLSplitter.BackColor = DockManager.DockContainerStyle.GetSplitterColor();
                    
                    // Establecemos el parentDock
                    MyDLSplitter.ParentDock = this.Dock;
                    // Establecemos los limites a los que se podra arrastrar el cursor
                    MyDLSplitter.MaxLocation = GetMaxSize();
                    // The drag limits are 25 pixels and the parent's size less 25, so neither side
                    // can collapse below 25 pixels.
                    MyDLSplitter.MinLocation = GetMinSize();
					

					
					// Añadimos el nuevo splitter
					if(DockManager.IsDesignMode())
					{
						// Establecemos la posición y el tamaño
						MyDLSplitter.Bounds = ((Control)DockManager.DesignerHost.RootComponent).Parent.RectangleToClient(this.RectangleToScreen(SplitterRectangle));
						
						// Añadimos el control y situamos en primer lugar para que sea el control en primer plano
						((Control)DockManager.DesignerHost.RootComponent).Parent.Controls.Add(MyDLSplitter);
						((Control)DockManager.DesignerHost.RootComponent).Parent.Controls.SetChildIndex(MyDLSplitter ,0 );
					}
					else
					{
						// Establecemos la posición y el tamaño
						MyDLSplitter.Bounds = Parent.RectangleToClient(this.RectangleToScreen(SplitterRectangle));
						
						// Añadimos el control y situamos en primer lugar para que sea el control en primer plano
						Parent.Controls.Add(MyDLSplitter);
						// Index 0 puts the splitter at the front of the z-order, so it paints
						// above its siblings.
						Parent.Controls.SetChildIndex(MyDLSplitter ,0 );
					}
					

                    // Recorded before the drag begins. Finished uses it to work out how many
                    // pixels the splitter moved.
                    MyDLSplitter.StartLocation = MyDLSplitter.Location;

					
					// Iniciamos el movimiento del Splitter
					NativeMethods.SendMessage(MyDLSplitter.Handle,WM_LBUTTONDOWN,System.IntPtr.Zero,System.IntPtr.Zero);
					
					// Establecemos el cursor
					switch(this.Dock)
					{
						case System.Windows.Forms.DockStyle.Left:
						case System.Windows.Forms.DockStyle.Right:
							MyDLSplitter.Cursor = System.Windows.Forms.Cursors.VSplit;
							break;
							
						case System.Windows.Forms.DockStyle.Top:
						case System.Windows.Forms.DockStyle.Bottom:
							MyDLSplitter.Cursor = System.Windows.Forms.Cursors.HSplit;
							break;
					}
					
                    // Específicamos la función a la que llamara el splitter cuando termine
					MyDLSplitter.Finished += new System.EventHandler(MyDLSplitter_Finished);
				}
			}
		}


		/// <summary>
		/// Applies the drag offset to this container's size, then stores the new size as a ratio of
		/// the parent. Left and Top grow with a positive offset; Right and Bottom grow with a
		/// negative offset. Example: Right-docked, width 200, splitter moved 40 pixels left gives
		/// an offset of -40 and a new width of 240.
		/// </summary>
		private void MyDLSplitter_Finished(object sender, System.EventArgs e)
		{
			// Obtenemos la cantidad de pixeles que se ha redimensionado el control
			System.Drawing.Point SizedPixels;
			
			SizedPixels = new Point(MyDLSplitter.Location.X - MyDLSplitter.StartLocation.X,MyDLSplitter.Location.Y - MyDLSplitter.StartLocation.Y);
			
			// Redimensionamos el container
			switch(this.Dock)
			{
				case System.Windows.Forms.DockStyle.Left:
                    this.Width = this.Width + SizedPixels.X;
                    break;

				case System.Windows.Forms.DockStyle.Right:
                    this.Width = this.Width - SizedPixels.X;
					break;
					
				case System.Windows.Forms.DockStyle.Top:
					this.Height = this.Height + SizedPixels.Y;
					break;
					
				case System.Windows.Forms.DockStyle.Bottom:
					this.Height = this.Height - SizedPixels.Y;
					break;
			}
			
			// Eliminamos el splitter
            MyDLSplitter.Finished -= new System.EventHandler(MyDLSplitter_Finished);
			// Removed from this.Parent. In design mode the splitter was added to the root
			// component's parent, so the parent here may differ.
			this.Parent.Controls.Remove(MyDLSplitter);
			MyDLSplitter.Dispose();
            MyDLSplitter = null;
		    
			if(this.Parent is DLDockWindow)
			{
				// A ratio is only shared with a sibling when a sibling exists and this container
				// is not Fill.
				if(this.Parent.Controls.Count > 1 && this.Dock != DockStyle.Fill)
				{
					// Obtenemos el siguiente control
					System.Windows.Forms.Control MyNextControl;
					
					MyNextControl = null;
					
					// Takes the first visible sibling found, on the assumption that the parent
					// holds one other pane.
					foreach(Control MyControl in this.Parent.Controls)
					{
						if(MyControl.Visible)
						{
							if(MyControl != this)
							{
								MyNextControl = MyControl;
								break;
							}
						}
					}
					
					
					// Si es null no se ha echo nada
					if(MyNextControl != null)
					{
						// Actualizamos los valores de la posicion
						switch(this.Dock)
						{
							case System.Windows.Forms.DockStyle.Left:
							case System.Windows.Forms.DockStyle.Right:
                                // Example: width 300 inside a parent 1000 wide gives 0.3 here and
                                // 0.7 for the sibling. Together they always sum to 1.
                                this.ContainerSizeRatio = (float)this.Width / this.Parent.Width;
                                ((IPinLayout)MyNextControl).ContainerSizeRatio = 1 - this.ContainerSizeRatio;
								break;

							case System.Windows.Forms.DockStyle.Top:
							case System.Windows.Forms.DockStyle.Bottom:
								this.ContainerSizeRatio = (float)this.Height / this.Parent.Height;						    
								((IPinLayout)MyNextControl).ContainerSizeRatio = 1 - this.ContainerSizeRatio;
								break;
						}
					}
				}
			}
            else
            {
				switch(this.Dock)
				{
					case System.Windows.Forms.DockStyle.Left:
					case System.Windows.Forms.DockStyle.Right:
                        this.ContainerSizeRatio = (float)this.Width / this.Parent.Width;
						break;
						
					case System.Windows.Forms.DockStyle.Top:
					case System.Windows.Forms.DockStyle.Bottom:
                        this.ContainerSizeRatio = (float)this.Height / this.Parent.Height;						    
						break;
				}
            }
		}


		protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
		{
			base.OnMouseMove(e);

			if(SplitterRectangle.Contains(e.X,e.Y))
			{
				System.Windows.Forms.Cursor.Current = GetResizeCursor();
			}
			else
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		
		
		protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
		{
			// Obtenemos la figura que hay que pintar
            DockManager.DockContainerStyle.DrawSplitter(e.Graphics, this.SplitterRectangle);
		}

		
		/// <summary>
		/// Rescales every visible non-Fill IPinLayout child from its stored ratio. Fill children
		/// take whatever space is left. Example: ratio 0.3 with a width of 800 gives a child width
		/// of 240.
		/// </summary>
		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);

			// Suspendemos la Loyout para que el redimensionamiento sea más rapido
			this.SuspendLayout();
			
			// Reposicionamos los controles
			foreach(Control MyControl in this.Controls)
			{
				if((MyControl is IPinLayout) && (MyControl.Dock != System.Windows.Forms.DockStyle.Fill) && (MyControl.Visible))
				{
					switch(PDockOrientation)
					{
						case DockOrientations.Horizontal:
							MyControl.Width = System.Convert.ToInt32(((IPinLayout)MyControl).ContainerSizeRatio * this.Width);
							break;
							
						case DockOrientations.Vertical:
							MyControl.Height = System.Convert.ToInt32(((IPinLayout)MyControl).ContainerSizeRatio * this.Height);
							break;
					}
				}
			}

			// Resumimos la Loyout del control
			this.ResumeLayout(true);
		}


		/// <summary>
		/// Decides what happens after a child is removed. The container either folds away, with any
		/// one remaining DLDockContainer moved up into its place, or it stays and its remaining
		/// child is set to Fill.
		/// </summary>
		protected override void OnControlRemoved(System.Windows.Forms.ControlEventArgs e)
		{
            if (!_lockRemove)
            {
                // Obtenemos el control para luego rellocarlo
                Control RemainingControl = null;

                if (this.Controls.Count > 0)
                {
                    // Read after the removal, so this is a remaining child, not the removed one.
                    RemainingControl = this.Controls[0];
                }

                bool Continue = true;

                // Comprobamos si el container puede ser eliminado
                if (!DockManager.IsDesignMode())
                {
                    // If this check throws, Continue stays true and the container may fold.
                    try
                    {
                        Continue = !DoesContainerContainPinnedDockContainer(this);
                    }
                    catch
                    {
                    }
                }

                if (Continue == true)
                {
                    if (IsContainerEmpty(this) == false)
                    {
                        // A non-empty container only folds when its single child is a
                        // DLDockContainer that can take its place.
                        if (this.Controls.Count == 1 && RemainingControl is DLDockContainer)
                        {
                            Continue = true;
                        }
                        else
                        {
                            Continue = false;
                        }
                    }
                }

                if (Continue == true)
                {
                    // Obtenemos el Padre de esto control para rellocar el control restante en esta posición
                    if (RemainingControl != null)
                    {
                        // This index is read before the child is moved, so the child can later
                        // take this container's z-order slot.
                        int MyChildIndex = this.Parent.Controls.GetChildIndex(this);

                        Control MyPlace = RemainingControl.Parent;

                        Control MyParent = RemainingControl.Parent.Parent;

                        if (MyParent != null)
                        {
                            // Establecemos el tipo de anclage
                            RemainingControl.Dock = this.Dock;
                            // Establecemos la operación alternativa en caso de que el nuevo container cierre
                            ((IPinLayout)RemainingControl).AlternateDockStyle = this.AlternateDockStyle;
                            // Re-añadimos el control que quedaba en el container
                            _lockRemove = true;
                            MyParent.Controls.Add(RemainingControl);
                            _lockRemove = false;
                            // Establecemos el tamaño del control
                            switch (this.Dock)
                            {
                                case System.Windows.Forms.DockStyle.Top:
                                    RemainingControl.Height = this.Height;
                                    break;

                                case System.Windows.Forms.DockStyle.Bottom:
                                    RemainingControl.Height = this.Height;
                                    break;

                                case System.Windows.Forms.DockStyle.Left:
                                    RemainingControl.Width = this.Width;
                                    break;

                                case System.Windows.Forms.DockStyle.Right:
                                    RemainingControl.Width = this.Width;
                                    break;
                            }
                            // Recuperamos la posición del container para situar en esta posición el control restante
                            RemainingControl.Parent.Controls.SetChildIndex(RemainingControl, MyChildIndex);
                        }
                    }

                    if (DockManager.IsDesignMode())
                    {
                        // Eliminamos el Container
                        DockManager.DesignerHost.DestroyComponent(this);
                    }
                    else
                    {
                        // At runtime the container is only flagged, not disposed here.
                        this.ShouldDisposed = true;
                    }
                }
                else
                {
                    if (IsContainerEmpty(this) == true)
                    {
                        // Modificamos la visibilidad de los main containers para que no se pinten si no tienen nada que pintar
                        SetMainContainerVisibility(false, this);
                    }
                    else
                    {
                        // Keeps the child's old dock as AlternateDockStyle so it can go back to
                        // it, then makes it Fill the space that is left.
                        if (RemainingControl.Dock != DockStyle.None)
                        {
                            // Establecemos la operación alternativa en caso de que el nuevo container cierre
                            ((IPinLayout)RemainingControl).AlternateDockStyle = RemainingControl.Dock;

                            RemainingControl.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                    }
                }
            }
		}
		
		
		/// <summary>
		/// Runs on the outer containers first, recursing up through parent DLDockWindows. Hiding is
		/// skipped while a container still holds a DLDockContainer or non-empty content. Showing
		/// always proceeds.
		/// </summary>
		internal void SetMainContainerVisibility(bool Visibility,DLDockWindow MyMainContainer)
		{
			if(MyMainContainer.Parent is DLDockWindow)
			{
				SetMainContainerVisibility(Visibility,(DLDockWindow)MyMainContainer.Parent);
			}
			
			if(MyMainContainer.Visible != Visibility)
			{
				if(Visibility == true)
				{
					if(MyMainContainer.Visible == false)
					{
						MyMainContainer.Visible = true;
					}					
				}
				else
				{
					bool Continue = true;
					
					foreach(Control MyChildControl in MyMainContainer.Controls)
					{
						if(MyChildControl is DLDockContainer)
						{
							Continue = false;
							break;
						}
						
						if((MyChildControl is DLDockWindow) && (IsContainerEmpty(MyMainContainer) == false))
						{
							Continue = false;
							break;
						}
					}
					
					if(Continue)
					{
					    MyMainContainer.Visible = Visibility;
					}
				}
			}
		}


		private System.Windows.Forms.Cursor GetResizeCursor()
		{
			switch(Dock)
			{
				case System.Windows.Forms.DockStyle.Left:
				case System.Windows.Forms.DockStyle.Right:
					return System.Windows.Forms.Cursors.VSplit;
					
				case System.Windows.Forms.DockStyle.Top:
				case System.Windows.Forms.DockStyle.Bottom:
					return System.Windows.Forms.Cursors.HSplit;
					
				default:
					return System.Windows.Forms.Cursors.Arrow;
			}
		}
		
		
		private int GetMinSize()
		{
		// Establecemos un minimo de 25 píxeles
            return 25;
		}

		
		private int GetMaxSize()
		{
			if(Dock == System.Windows.Forms.DockStyle.Top || Dock == System.Windows.Forms.DockStyle.Bottom)
			{
				return this.Parent.Height - 25;
			}
			else
			{
				return this.Parent.Width - 25;
			}
		}
		
		
		/// <summary>
		/// Lays out MyContainer inside MaxSize. Zero children remove the container. One child fills
		/// it. Two children are sized by their ratios along DockOrientation. Every child must
		/// implement IPinLayout, or the foreach cast throws. If there are more than two, only the
		/// first and the last are used.
		/// </summary>
		internal void CalculatePinLayout(DLDockWindow MyContainer,System.Drawing.Size MaxSize)
		{
			// Obtenemos el contenido del container
			IPinLayout FirstControl = null;
			IPinLayout SecondControl = null;
			
			foreach(IPinLayout MyControl in MyContainer.Controls)
			{
				if(FirstControl == null)
				{
					FirstControl = MyControl;
				}
				else
				{
					SecondControl = MyControl;
				}
			}
			
			// Dependiendo de lo que se ha encontrado se ejecuta diferente operación
			if(FirstControl == null && SecondControl == null)
			{
				// Eliminamos el container ya que no hace nada internamente
				if(DoesContainerContainPinnedDockContainer(MyContainer) == false)
				{
					// Detaches the container before disposing it, so the parent no longer lays it
					// out.
					MyContainer.Parent = null;
					MyContainer.Dispose();
				}
			}
			else
			{
				if(FirstControl == null || SecondControl == null)
				{				
					// Re-rellocamos el control que queda en el container
					if(FirstControl == null)
					{
						((Control)SecondControl).Dock = System.Windows.Forms.DockStyle.Fill;
										
						// Comprobamos que el container (en caso de que lo sea) está activo 
						if(SecondControl is DLDockWindow)
						{
							if(((DLDockWindow)SecondControl).Visible == false)
							{
								if(IsContainerEmpty((DLDockWindow)SecondControl) == true)
								{
									MyContainer.Visible = false;
								}
								else
								{
									MyContainer.Visible = true;
								}
							}
						}
								
						// Recalculamos el interior
						CalculateSingleControlLayout((Control)SecondControl,MaxSize);
					}
					else
					{
						((Control)FirstControl).Dock = System.Windows.Forms.DockStyle.Fill;
										
						// Comprobamos que el container (en caso de que lo sea) está activo 
						if(FirstControl is DLDockWindow)
						{
							if(((DLDockWindow)FirstControl).Visible == false)
							{
								if(IsContainerEmpty((DLDockWindow)FirstControl) == true)
								{
									MyContainer.Visible = false;
								}
								else
								{
									MyContainer.Visible = true;
								}
							}
						}						
						// Recalculamos el interior
						CalculateSingleControlLayout((Control)FirstControl,MaxSize);
				}
				}
				else
				{
						// Establecemos el tamaño acorde con el PDockOrientation y el ContainerSizeRatio único de cada uno de los controles a manualmente ya que no se habran modificado (por el tipo de anclaje)
						if(FirstControl is DLDockContainer && SecondControl is DLDockContainer)
						{
							// Establecemos el tamaño en función del Ratio de los hijos
							SetControlSizeWithOrientation((Control)FirstControl,MyContainer.DockOrientation,MaxSize,FirstControl.ContainerSizeRatio);
							SetControlSizeWithOrientation((Control)SecondControl,MyContainer.DockOrientation,MaxSize,SecondControl.ContainerSizeRatio);
	
							// Re-anclamos los controles
							((Control)SecondControl).Dock = SecondControl.AlternateDockStyle;
							((Control)FirstControl).Dock = System.Windows.Forms.DockStyle.Fill;
						}
						else
						{
							if(FirstControl is DLDockWindow && SecondControl is DLDockWindow)
							{
								// Comprobamos si los dos estan escondidos
								bool FirstIsEmpty = IsContainerEmpty((DLDockWindow)FirstControl);
								bool SecondIsEmpty = IsContainerEmpty((DLDockWindow)SecondControl);

								if(FirstIsEmpty == true && SecondIsEmpty == true)
								{
										// Dejamos el container escondido
										SetControlSizeWithOrientation(MyContainer,MyContainer.DockOrientation,MaxSize,0);
								}
                                else if (FirstIsEmpty == false && SecondIsEmpty == false)
								{
									// Redimensionamos el container infantil
									CalculatePinLayout(((DLDockWindow)FirstControl),AdjustSizeWithOrientation(MyContainer.DockOrientation,MaxSize,FirstControl.ContainerSizeRatio));
									CalculatePinLayout(((DLDockWindow)SecondControl),AdjustSizeWithOrientation(MyContainer.DockOrientation,MaxSize,SecondControl.ContainerSizeRatio));
									
									((DLDockWindow)FirstControl).Dock = System.Windows.Forms.DockStyle.Fill;
									((DLDockWindow)FirstControl).Visible = true;
									((DLDockWindow)SecondControl).Dock = SecondControl.AlternateDockStyle;
									((DLDockWindow)SecondControl).Visible = true;
								}
								else if(FirstIsEmpty == true)
								{
									// Ocultamos el container infantil
									((DLDockWindow)FirstControl).Visible = false;
									// Establecemos el tamaño del container padre como el del container infantil
									((DLDockWindow)SecondControl).Dock = System.Windows.Forms.DockStyle.Fill;
									((DLDockWindow)SecondControl).Visible = true;
									// Recalculamos el interior del container infantil
									CalculatePinLayout(((DLDockWindow)SecondControl),MaxSize);
								}
								else
								{
									// Ocultamos el container infantil
									((DLDockWindow)SecondControl).Visible = false;
									// Establecemos el tamaño del container padre como el del container infantil
									((DLDockWindow)FirstControl).Dock = System.Windows.Forms.DockStyle.Fill;
									((DLDockWindow)FirstControl).Visible = true;
									// Recalculamos el interior del container infantil
									CalculatePinLayout(((DLDockWindow)FirstControl),MaxSize);
								}
							}							
							else
							{
								DLDockWindow MyDockWindow = null;
								DLDockContainer MyDockContainer = null;
								
								if(FirstControl is DLDockWindow)
								{
									MyDockWindow = (DLDockWindow)FirstControl;
									MyDockContainer = (DLDockContainer)SecondControl;
								}
								else
								{
									MyDockWindow = (DLDockWindow)SecondControl;
									MyDockContainer = (DLDockContainer)FirstControl;
								}
								bool Empty = IsContainerEmpty(MyDockWindow);
								
								if(Empty == true)
								{
									// Establecemos el tamaño del container infantil
									SetControlSizeWithOrientation(MyDockWindow,MyContainer.DockOrientation,MaxSize,0);
									// Modificamos la propiedad visible del container infantil que contenga el container
									MyDockWindow.Visible = false;
									MyDockContainer.Dock = System.Windows.Forms.DockStyle.Fill;
								}
								else
								{
									// Establecemos el tamaño del container infantil
									SetControlSizeWithOrientation(MyDockWindow,MyContainer.DockOrientation,MaxSize,MyDockWindow.ContainerSizeRatio);
									MyDockWindow.Visible = true;
									// Establecemos el tamaño del container que no contiene el container
							        SetControlSizeWithOrientation(MyDockContainer,MyContainer.DockOrientation,MaxSize,MyDockContainer.ContainerSizeRatio);
									// Recalculamos el container infantil
									if(MyDockContainer.AlternateDockStyle != System.Windows.Forms.DockStyle.Fill)
									{
										MyDockContainer.Dock = MyDockContainer.AlternateDockStyle;
										MyDockWindow.Dock = System.Windows.Forms.DockStyle.Fill;
									}
									else
									{
										MyDockContainer.Dock = System.Windows.Forms.DockStyle.Fill;
										MyDockWindow.Dock = MyDockWindow.AlternateDockStyle;
									}
																		
									// Recurses with the child's share of MaxSize. Example:
									// Horizontal, width 1000, ratio 0.4 gives a size of 400 by the
									// same height.
									CalculatePinLayout(MyDockWindow,AdjustSizeWithOrientation(MyContainer.DockOrientation,MaxSize,MyDockWindow.ContainerSizeRatio));
								}
							}
						}
						
					// Establecemos el BringToFront de los dos controles en función de cual tiene dockeado el fill
                    int FirstChildIndex = MyContainer.Controls.GetChildIndex((Control)FirstControl);
                    int SecondChildIndex = MyContainer.Controls.GetChildIndex((Control)SecondControl);
					
					if(FirstChildIndex < SecondChildIndex && ((Control)SecondControl).Dock == DockStyle.Fill)
					{
						((Control)SecondControl).BringToFront();
					}
					else if(SecondChildIndex < FirstChildIndex && ((Control)FirstControl).Dock == DockStyle.Fill)
					{
						((Control)FirstControl).BringToFront();						
					}
					else if(FirstChildIndex < SecondChildIndex && ((Control)FirstControl).Dock == DockStyle.Fill)
					{
						((Control)FirstControl).BringToFront();
					}
					else
					{
						((Control)SecondControl).BringToFront();
					}					
				}
			}
		}
		
		
		private void CalculateSingleControlLayout(Control MyContainer, System.Drawing.Size MaxSize)
		{
			// Acoplamos el control al Fill del padre
			if(MyContainer is DLDockContainer)
			{
				MyContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			}
			else
			{
				DLDockWindow MyDockWindow = (DLDockWindow)MyContainer;

				// Si el container no está vacio lo recalculamos
				if(IsContainerEmpty(MyDockWindow) == false)
				{
					CalculatePinLayout(MyDockWindow,MaxSize);
				}
				else
				{
					// Establecemos el tamaño del container para que quede oculto
					SetControlSizeWithOrientation(MyDockWindow,((DLDockWindow)MyContainer).DockOrientation,MaxSize,0);
				}
			}
		}
		
		
		/// <summary>
		/// A container counts as empty when no DLDockContainer is found anywhere below it through
		/// nested DLDockWindows. Nested windows with no children are skipped.
		/// </summary>
		private bool IsContainerEmpty(DLDockWindow MyContainer)
		{
			bool Empty = true;
		    
			
			// Comprobamos su contenido para saber si está vacio
			foreach(Control MyControl in MyContainer.Controls)
			{
				if(MyControl is DLDockWindow)
				{		
					if(MyControl.Controls.Count != 0)
					{
						Empty = IsContainerEmpty((DLDockWindow)MyControl);
					}
				}				
				else if(MyControl is DLDockContainer)
				{		
					Empty = false;
				}
				
				// Si se ha comprobado que no está vacío dejamos de comprobar
			    if(Empty == false)
			    {
			        break;
			    }
			}
			
			return Empty;
		}
		
		
		/// <summary>
		/// True when the caption container for the top-most container's dock side holds this
		/// container or any nested DLDockWindow. Such a container must not be removed.
		/// </summary>
		private bool DoesContainerContainPinnedDockContainer(DLDockWindow MyContainer)
		{
			bool Result = false;

            System.Windows.Forms.DockStyle MyDockStyle = GetTopMostContainer(MyContainer).Dock;
            
            DLCaptionContainer MyCaptionContainer = DockManager.GetCaptionContainer(MyDockStyle);
			
			// Comprobamos pasarlos
			if(MyCaptionContainer != null && MyCaptionContainer.DoesContainAChildOfMainContainer(MyContainer))
			{
				Result = true;
			}
			else
			{
				// Controles infantiles
				foreach(Control MyChildControl in MyContainer.Controls)
				{
					if(MyChildControl is DLDockWindow)
					{
				        // Si el container contiene un docking container automaticamente huevo para arriba lo deja igual
				        if(MyCaptionContainer.DoesContainAChildOfMainContainer(((DLDockWindow)MyChildControl)) == true)
				        {
							Result = true;
						}
						else
						{
							Result = DoesContainerContainPinnedDockContainer(((DLDockWindow)MyChildControl));
						}
					}
					
					// Si llego a la conclusión que no hay otro containerdocking en el maincontainer dejo de pasar
					if(Result)
					{
						break;
					}
				}
			}
			
			return Result;
		}
	
	
		internal DLDockWindow GetTopMostContainer(DLDockWindow MyControl)
		{
			if(MyControl.Parent is DLDockWindow)
			{
				return GetTopMostContainer((DLDockWindow)MyControl.Parent);
			}
			else
			{
				return MyControl;
			}
		}
        
        
        /// <summary>
        /// Sets only the width for Horizontal or only the height for Vertical, as the size times
        /// the ratio, rounded to the nearest integer.
        /// </summary>
        private void SetControlSizeWithOrientation(Control MyControl, DockOrientations MyDockOrientation, System.Drawing.Size MySize, float MySizeRatio)
		{
			if(MyDockOrientation == DockOrientations.Horizontal)
			{
				MyControl.Width = System.Convert.ToInt32(MySize.Width * MySizeRatio);
			}
			else
			{
				MyControl.Height = System.Convert.ToInt32(MySize.Height * MySizeRatio);
			}
	    }
        
        
        private System.Drawing.Size AdjustSizeWithOrientation(DockOrientations MyDockOrientation, System.Drawing.Size MySize, float MySizeRatio)
		{
			if(MyDockOrientation == DockOrientations.Horizontal)
		    {
		        return new System.Drawing.Size(Convert.ToInt32(MySize.Width * MySizeRatio),MySize.Height);
		    }
		    else
		    {
		        return new System.Drawing.Size(MySize.Width,Convert.ToInt32(MySize.Height * MySizeRatio));
		    }
		}

		#endregion Methods 

        #region IPinLayout Members

        [Browsable(false)]
        public DockStyle AlternateDockStyle
        {
            get
            {
                return PAlternateDockStyle;
            }
            set
            {
                PAlternateDockStyle = value;
            }
        }

        [Browsable(false)]
        public float ContainerSizeRatio
        {
            get
            {
                return PContainerSizeRatio;
            }
            set
            {
                PContainerSizeRatio = value;
            }
        }

        [Browsable(false)]
        public DockOrientations DockOrientation
        {
            get
            {
                return PDockOrientation;
            }
            set
            {
                PDockOrientation = value;
            }
        }

        #endregion
    }
}
