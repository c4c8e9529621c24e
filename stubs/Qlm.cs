// Stand-in for the licensing library (QlmControls, QlmLicenseLib) and its licence server: no licence
// server can issue a key here, so every key is refused. Nothing contacts the network.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QlmLicenseLib;

namespace QlmLicenseLib
{
    public enum ELicenseStatus { EActivated }
    public enum EStoreKeysTo { ELocal }
    public enum EStoreKeysOptions { ECurrentUser }

    public class QlmLicense
    {
        private int productID;
        private string guid;

        public void DefineProduct(int productID, string guid)
        {
            this.productID = productID;
            this.guid = guid;
        }

        // Reads the keys stored for the current user: the first two lines of this product's key file.
        public void ReadKeys(out string activationKey, out string computerKey)
        {
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "QlmLicenseLib", guid + "-" + productID + ".keys");
            var lines = File.Exists(path) ? File.ReadAllLines(path) : new string[0];
            activationKey = lines.Length > 0 ? lines[0] : "";
            computerKey = lines.Length > 1 ? lines[1] : "";
        }

        // No licence server issued a key here, so none validates.
        public bool ValidateLicense(string activationKey, string computerKey) => false;
    }

    public static class QlmLicenseServer
    {
        public static string Activate(string activationKey) =>
            "The licence server refused the key \"" + activationKey + "\": no key can be issued here.";
    }
}

namespace QlmLicenseLib.qlmFloatingDataSetTableAdapters
{
    public class TableAdapterManager
    {
        public enum UpdateOrderOption { InsertUpdateDelete }

        public object ActivationLogTableAdapter, Connection, DbInfoTableAdapter;
        public bool BackupDataSetBeforeUpdate;
        public UpdateOrderOption UpdateOrder;
    }
}

namespace QlmControls
{
    public class QlmBaseControlProperties
    {
        public string EQlmEncryptionKey, EQlmGUID, EQlmProductID, EQlmWebCommunicationEncryptionKey, QlmComputerID,
            QlmEncryptionKey, QlmEvaluationLicenseKey, QlmGUID, QlmOverrideKeyStoreRegistry, QlmProductName,
            QlmPublicKey, QlmVersion, QlmWebCommunicationEncryptionKey, QlmWebServiceUrl;
        public bool QlmEnableMultiByte, QlmEnableSoapExtension, QlmEvaluationPerUser, QlmFavorMachineLevelLicenseKey,
            QlmFormatLicenseKey, QlmValidateCertificate;
        public int QlmFormatLicenseKeyGroupSize, QlmMajorVersion, QlmMinorVersion, QlmProductID;
        public ELicenseStatus QlmLicenseStatus;
        public QlmBaseControl.LicenseType QlmLicenseType;
        public EStoreKeysTo QlmStoreKeysLocation;
        public EStoreKeysOptions QlmStoreKeysOptions;
    }

    public class QlmBaseControl : UserControl
    {
        public enum LicenseType { NameLicensed }
    }

    public class QlmWebBasicActivationControl : QlmBaseControl
    {
        public delegate void QlmCloseHandler();

        public event QlmCloseHandler QlmClose;

        /// <summary>
        /// OnLoad reads only the activation key, the Close-button flag and the logo fields; the web
        /// service URL, encryption keys and other settings are stored but ignored, whereas the
        /// library's control uses them to reach its licence service.
        /// </summary>
        public string QlmActivationKey, QlmComputerID, QlmComputerKey, QlmEncryptionKey, QlmEvaluationHaveKeyRadioButtonText,
            QlmEvaluationLicenseKey, QlmEvaluationTrialHelpText, QlmEvaluationTrialRadioButtonText, QlmGUID, QlmLogoText,
            QlmOverrideKeyStoreRegistry, QlmProductName, QlmPublicKey, QlmVersion, QlmWebCommunicationEncryptionKey, QlmWebServiceUrl;
        public bool QlmCloseButtonVisible, QlmEnableMultiByte, QlmEvaluationPerUser, QlmEvaluationTrialChecked, QlmEvaluationVisible,
            QlmFavorMachineLevelLicenseKey, QlmProxyButtonVisible, QlmValidateCertificate;
        public int QlmMajorVersion, QlmMinorVersion, QlmProductID;
        public Color QlmFormBackColor, QlmFormBackColor2, QlmHeaderBackColor, QlmHeaderBackColor2;
        public QlmBaseControlProperties QlmLicenseProperties;
        public LicenseType QlmLicenseType;
        public Font QlmLogoFont;
        public Image QlmLogoImage;
        public EStoreKeysTo QlmStoreKeysLocation;
        public EStoreKeysOptions QlmStoreKeysOptions;

        // Shows the logo, a box for the key, Activate and, where asked for, Close.
        protected override void OnLoad(EventArgs e)
        {
            var key = new TextBox { Text = QlmActivationKey, Bounds = new Rectangle(10, 90, 300, 20) };
            var status = new Label { Bounds = new Rectangle(10, 160, 470, 60) };
            var activate = new Button { Text = "Activate", Location = new Point(10, 120) };
            // Activate only writes the reply text into the status label and stores no keys, so the
            // next ReadKeys still finds the same file contents.
            activate.Click += (sender, args) => status.Text = QlmLicenseServer.Activate(key.Text);
            var close = new Button { Text = "Close", Location = new Point(100, 120), Visible = QlmCloseButtonVisible };
            close.Click += (sender, args) => QlmClose?.Invoke();
            Controls.AddRange(new Control[] {
                new PictureBox { Image = QlmLogoImage, Bounds = new Rectangle(10, 10, 48, 48), SizeMode = PictureBoxSizeMode.Zoom },
                new Label { Text = QlmLogoText, Font = QlmLogoFont, Location = new Point(70, 25), AutoSize = true },
                new Label { Text = "License key:", Location = new Point(10, 70), AutoSize = true },
                key, activate, close, status });
            base.OnLoad(e);
        }
    }
}
