/*
 * Checks that creating the launcher's main form fails with a LicenseException raised for
 * LLCarousel.
 */
using System.ComponentModel;
using Xunit;

public class FrmMainTests
{
    [Fact]
    public void TheLauncherStopsAtTheCarouselLicenceCheck()
    {
        LicenseException Refusal = Assert.Throws<LicenseException>(() => new MainMenu.FrmMain());
        Assert.Equal(typeof(Draterio.Windows.Forms.v1.ListLib.LLCarousel), Refusal.LicensedType);
    }
}
