using Norreren.DeleteSecondaryContacts;
using QlmLicenseLib;

namespace Shared.Licensing
{
    public class QLicenseManager
    {
        private static QLicenseManager instance;
        private QlmLicense license;

        public static QLicenseManager GetInstance => instance ?? (instance = new QLicenseManager());

        // Sets up the licence object for this product from the values that the activation window's designer sets.
        public void Initialize()
        {
            using (var form = new ActForm())
            {
                license = new QlmLicense();
                license.DefineProduct(form.qlmWebBasicActivationControl1.QlmProductID, form.qlmWebBasicActivationControl1.QlmGUID);
            }
        }

        // When the keys stored for the current user don't validate, the user may activate; then they are validated again.
        public bool IsLicenseActivated()
        {
            if (IsStoredLicenseValid())
                return true;

            using (var form = new ActForm())
                form.ShowDialog();
            return IsStoredLicenseValid();
        }

        private bool IsStoredLicenseValid()
        {
            license.ReadKeys(out string activationKey, out string computerKey);
            return license.ValidateLicense(activationKey, computerKey);
        }
    }
}
