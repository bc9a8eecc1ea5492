using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// One point of a gradient's blend: at Position (0 = start, 1 = end of the gradient) the
    /// colour is Factor of the way from the start colour to the end colour.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class GradientBlend
    {
        private float PFactor = 0f;
        private float PPosition = 0f;

        [Description("Indicates how far (0 to 1) the colour is from the start colour to the end colour at Position.")]
        [DefaultValue(0f)]
        public float Factor
        {
            get { return PFactor; }
            set { PFactor = value; }
        }

        [Description("Indicates where (0 to 1) along the gradient the Factor applies.")]
        [DefaultValue(0f)]
        public float Position
        {
            get { return PPosition; }
            set { PPosition = value; }
        }
    }

    /// <summary>
    /// The blend points of a gradient; a change repaints the owner of the style that holds it.
    /// </summary>
    [Serializable]
    public class GradientBlendCollection : Collection<GradientBlend>
    {
        [NonSerialized]
        private IRefreshable PParent;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRefreshable Parent
        {
            get { return PParent; }
            set { PParent = value; }
        }

        protected override void InsertItem(int index, GradientBlend item)
        {
            base.InsertItem(index, item);
            DoRefresh();
        }

        protected override void SetItem(int index, GradientBlend item)
        {
            base.SetItem(index, item);
            DoRefresh();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            DoRefresh();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            DoRefresh();
        }

        private void DoRefresh()
        {
            if (PParent != null) PParent.DoRefresh();
        }

        /// <summary>
        /// A copy holding new blend points of the same values.
        /// </summary>
        internal GradientBlendCollection Copy()
        {
            GradientBlendCollection MyCopy = new GradientBlendCollection();
            foreach (GradientBlend MyBlend in this)
            {
                GradientBlend MyNew = new GradientBlend();
                MyNew.Factor = MyBlend.Factor;
                MyNew.Position = MyBlend.Position;
                MyCopy.Add(MyNew);
            }
            return MyCopy;
        }

        /// <summary>
        /// The points as a GDI+ Blend, sorted by position and clamped to 0..1; a blend must start
        /// at 0 and end at 1, so the first and last factors are carried to the ends. Null when
        /// the collection is empty.
        /// </summary>
        internal Blend ToBlend()
        {
            if (Count == 0) return null;
            GradientBlend[] MyPoints = new GradientBlend[Count];
            CopyTo(MyPoints, 0);
            Array.Sort(MyPoints, delegate(GradientBlend a, GradientBlend b) { return a.Position.CompareTo(b.Position); });

            System.Collections.Generic.List<float> MyFactors = new System.Collections.Generic.List<float>();
            System.Collections.Generic.List<float> MyPositions = new System.Collections.Generic.List<float>();
            foreach (GradientBlend MyPoint in MyPoints)
            {
                MyFactors.Add(Clamp(MyPoint.Factor));
                MyPositions.Add(Clamp(MyPoint.Position));
            }
            if (MyPositions[0] > 0f)
            {
                MyPositions.Insert(0, 0f);
                MyFactors.Insert(0, MyFactors[0]);
            }
            if (MyPositions[MyPositions.Count - 1] < 1f)
            {
                MyPositions.Add(1f);
                MyFactors.Add(MyFactors[MyFactors.Count - 1]);
            }
            Blend MyBlend = new Blend(MyFactors.Count);
            MyBlend.Factors = MyFactors.ToArray();
            MyBlend.Positions = MyPositions.ToArray();
            return MyBlend;
        }

        private static float Clamp(float MyValue)
        {
            return Math.Max(0f, Math.Min(1f, MyValue));
        }
    }
}
