using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.DockLib
{
    /// <summary>
    /// Edge indicator: dropping on it docks the dragged container to the top of the form.
    /// Edge indicators are 29 pixels square, the size GetMainPopPosition places them by.
    /// </summary>
    [ToolboxItem(false)]
    class PopUpControlUp : PopControlBase
    {
        public PopUpControlUp()
        {
            this.Size = new Size(29, 29);
            this.BackgroundImage = Properties.Resources.UpArrow;
        }
    }

    [ToolboxItem(false)]
    class PopUpControlBottom : PopControlBase
    {
        public PopUpControlBottom()
        {
            this.Size = new Size(29, 29);
            this.BackgroundImage = Properties.Resources.DownArrow;
        }
    }

    [ToolboxItem(false)]
    class PopUpControlLeft : PopControlBase
    {
        public PopUpControlLeft()
        {
            this.Size = new Size(29, 29);
            this.BackgroundImage = Properties.Resources.LeftArrow;
        }
    }

    [ToolboxItem(false)]
    class PopUpControlRight : PopControlBase
    {
        public PopUpControlRight()
        {
            this.Size = new Size(29, 29);
            this.BackgroundImage = Properties.Resources.RightArrow;
        }
    }

    /// <summary>
    /// The centre indicator shown over a container or over the free area of the form: a cross of
    /// four 29-pixel arrow cells around an inner cell, 88 pixels square. The cell under the
    /// pointer is the Element a drop goes to.
    /// </summary>
    [ToolboxItem(false)]
    class PopUpControlCenter : PopControlBase
    {
        private const int Cell = 29;
        internal Control OverDockForm;
        internal DLDockContainer OverDockContainer;
        private CenterPopElement PElement = CenterPopElement.None;

        public PopUpControlCenter()
        {
            this.Size = new Size(3 * Cell + 1, 3 * Cell + 1);
            Bitmap MyBitmap = new Bitmap(this.Width, this.Height);
            using (Graphics MyGraphics = Graphics.FromImage(MyBitmap))
            {
                MyGraphics.DrawImage(Properties.Resources.UpArrow, GetElementBounds(CenterPopElement.Top));
                MyGraphics.DrawImage(Properties.Resources.DownArrow, GetElementBounds(CenterPopElement.Bottom));
                MyGraphics.DrawImage(Properties.Resources.LeftArrow, GetElementBounds(CenterPopElement.Left));
                MyGraphics.DrawImage(Properties.Resources.RightArrow, GetElementBounds(CenterPopElement.Right));
            }
            this.BackgroundImage = MyBitmap;
        }

        internal CenterPopElement Element
        {
            get { return PElement; }
        }

        internal static Rectangle GetElementBounds(CenterPopElement MyElement)
        {
            switch (MyElement)
            {
                case CenterPopElement.Top: return new Rectangle(Cell, 0, Cell, Cell);
                case CenterPopElement.Bottom: return new Rectangle(Cell, 2 * Cell, Cell, Cell);
                case CenterPopElement.Left: return new Rectangle(0, Cell, Cell, Cell);
                case CenterPopElement.Right: return new Rectangle(2 * Cell, Cell, Cell, Cell);
                case CenterPopElement.Inner: return new Rectangle(Cell, Cell, Cell, Cell);
            }
            return Rectangle.Empty;
        }

        /// <summary>
        /// Finds the cell under the pointer and highlights it.
        /// </summary>
        internal void CalculateElementPosition()
        {
            CenterPopElement MyElement = GetElementAt(this.PointToClient(Cursor.Position));
            if (MyElement != PElement)
            {
                PElement = MyElement;
                this.Invalidate();
            }
        }

        internal static CenterPopElement GetElementAt(Point MyPoint)
        {
            foreach (CenterPopElement MyElement in new CenterPopElement[] { CenterPopElement.Top, CenterPopElement.Bottom, CenterPopElement.Left, CenterPopElement.Right, CenterPopElement.Inner })
                if (GetElementBounds(MyElement).Contains(MyPoint))
                    return MyElement;
            return CenterPopElement.None;
        }

        internal bool IsSelected()
        {
            return PElement != CenterPopElement.None;
        }

        /// <summary>
        /// The screen rectangle a drop on the selected cell fills: half of the container or of the
        /// form's free area on the cell's side, or all of the container for the inner cell.
        /// </summary>
        internal Rectangle GetPopRectangle(Rectangle formClientRectangle)
        {
            Rectangle MyRectangle = formClientRectangle;
            if (OverDockContainer != null)
                MyRectangle = OverDockContainer.RectangleToScreen(OverDockContainer.ClientRectangle);
            return GetPopRectangle(MyRectangle, PElement);
        }

        internal static Rectangle GetPopRectangle(Rectangle MyRectangle, CenterPopElement MyElement)
        {
            switch (MyElement)
            {
                case CenterPopElement.Top:
                    MyRectangle.Height /= 2;
                    break;
                case CenterPopElement.Bottom:
                    MyRectangle.Y += MyRectangle.Height - MyRectangle.Height / 2;
                    MyRectangle.Height /= 2;
                    break;
                case CenterPopElement.Left:
                    MyRectangle.Width /= 2;
                    break;
                case CenterPopElement.Right:
                    MyRectangle.X += MyRectangle.Width - MyRectangle.Width / 2;
                    MyRectangle.Width /= 2;
                    break;
                case CenterPopElement.None:
                    return Rectangle.Empty;
            }
            return MyRectangle;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (PElement == CenterPopElement.None)
                return;
            Rectangle MyBounds = GetElementBounds(PElement);
            using (Pen MyPen = new Pen(Color.FromArgb(65, 112, 202)))
                e.Graphics.DrawRectangle(MyPen, MyBounds.X, MyBounds.Y, MyBounds.Width - 1, MyBounds.Height - 1);
        }
    }
}
