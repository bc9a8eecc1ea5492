/*
 * Tests that an LLCarouselItem paints its image scaled by an alpha value and repaints a replaced
 * image, and that its collection accepts only carousel items. PaintCentre paints an item into a 96
 * by 64 bitmap and reads back the centre pixel. Filled makes a one-colour bitmap of the same size.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.ListLib;
using Xunit;

public class LLCarouselItemTests
{
    static Color PaintCentre(LLCarouselItem Item, float Alpha)
    {
        using (Bitmap Target = new Bitmap(96, 64))
        {
            using (Graphics MyGraphics = Graphics.FromImage(Target))
                Item.Paint(MyGraphics, new Rectangle(0, 0, 96, 64), RightToLeft.No, Alpha);
            return Target.GetPixel(48, 32);
        }
    }

    static Bitmap Filled(Color MyColor)
    {
        Bitmap Image = new Bitmap(96, 64);
        using (Graphics MyGraphics = Graphics.FromImage(Image)) MyGraphics.Clear(MyColor);
        return Image;
    }

    [Fact]
    public void AnItemPaintsItsImageWithItsAlphaAndRedrawsAChangedImage()
    {
        LLCarouselItem Item = new LLCarouselItem();
        Item.Image.Image = Filled(Color.Red);

        // At alpha 0.5 the centre pixel's alpha should be about half of 255, checked loosely
        // between 120 and 135, while its colour stays red.
        Color Half = PaintCentre(Item, 0.5F);
        Assert.InRange(Half.A, 120, 135);
        Assert.True(Half.R > 200 && Half.G < 50 && Half.B < 50);

        // A new image given to the item must be used on the next paint, not a picture kept from
        // before.
        Item.Image.Image = Filled(Color.Blue);
        Color Full = PaintCentre(Item, 1.0F);
        Assert.Equal(255, Full.A);
        Assert.True(Full.B > 200 && Full.R < 50);
    }

    [Fact]
    public void TheCollectionHoldsOnlyCarouselItems()
    {
        // The collection is made with a null owner.
        LLCarouselItemCollection Items = new LLCarouselItemCollection(null);
        LLCarouselItem First = new LLCarouselItem(), Second = new LLCarouselItem();
        Items.Add(First);
        Items.Insert(0, Second);

        Assert.Equal(1, Items.IndexOf(First));
        Assert.Same(Second, Items[0]);
        Items.Remove(Second);
        Assert.False(Items.Contains(Second));
        // A string added through the non-generic IList is refused with ArgumentException.
        Assert.Throws<ArgumentException>(() => ((IList)Items).Add("not an item"));
    }
}
