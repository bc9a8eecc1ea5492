/*
 * Shows that KWF1LicenseProvider grants no licence. CheckLicense, LicenseManager.Validate,
 * LicenseManager.IsValid and GetLicense all refuse a component type marked with the provider, and
 * CheckLicense also refuses a type that names no provider.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Draterio.Windows.Forms.v1.Common;
using Xunit;

namespace Common.Tests
{
    public class LicenseTests
    {
        /// <summary>
        /// The LicenseProvider attribute makes LicenseManager consult KWF1LicenseProvider for this
        /// type.
        /// </summary>
        [LicenseProvider(typeof(KWF1LicenseProvider))]
        private class CheckedComponent : Component
        {
        }

        private class UncheckedComponent : Component
        {
        }

        [Fact]
        public void CheckLicenseRefusesATypeThatNamesTheProvider()
        {
            CheckedComponent component = new CheckedComponent();
            Assert.Throws<LicenseException>(() => KWF1LicenseProvider.CheckLicense(typeof(CheckedComponent), component));
        }

        [Fact]
        public void LicenseManagerFindsNoLicence()
        {
            Assert.Throws<LicenseException>(() => LicenseManager.Validate(typeof(CheckedComponent), new CheckedComponent()));
            Assert.False(LicenseManager.IsValid(typeof(CheckedComponent)));
            // With allowExceptions false, GetLicense is expected to return null rather than throw.
            Assert.Null(new KWF1LicenseProvider().GetLicense(LicenseManager.CurrentContext, typeof(CheckedComponent), null, false));
        }

        [Fact]
        public void CheckLicenseRefusesATypeWithoutProviderAndTheDesignContext()
        {
            Assert.Throws<LicenseException>(() => KWF1LicenseProvider.CheckLicense(typeof(UncheckedComponent), null));
            // With allowExceptions true, and even under a design-time context, the refusal is
            // expected to come as a LicenseException.
            Assert.Throws<LicenseException>(() => new KWF1LicenseProvider().GetLicense(new DesigntimeLicenseContext(), typeof(CheckedComponent), null, true));
        }
    }
}
