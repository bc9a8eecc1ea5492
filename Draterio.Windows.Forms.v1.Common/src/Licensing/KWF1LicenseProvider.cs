using System;
using System.ComponentModel;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// The product's licence check. No licence for this product exists, so GetLicense never finds
    /// one and every check through LicenseManager ends in a LicenseException.
    /// </summary>
    public class KWF1LicenseProvider : LicenseProvider
    {
        /// <summary>
        /// Looks for a licence of the type in the given context. None exists, so with
        /// allowExceptions the refusal is thrown, and without it no licence is returned.
        /// </summary>
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (allowExceptions)
                throw new LicenseException(type, instance, "No valid licence was found for " + type.FullName + ".");
            return null;
        }

        /// <summary>
        /// Validates the licence of the type through LicenseManager, which asks the provider named
        /// by the type's LicenseProviderAttribute. A type that names no provider is refused too,
        /// since a check that found no licence must not pass.
        /// </summary>
        public static void CheckLicense(Type type, object instance)
        {
            License MyLicense = LicenseManager.Validate(type, instance);
            if (MyLicense == null)
                throw new LicenseException(type, instance, "No valid licence was found for " + type.FullName + ".");
            MyLicense.Dispose();
        }
    }
}
