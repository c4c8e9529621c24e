namespace Norreren.DeleteSecondaryContacts
{
    public partial class ActForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            QlmControls.QlmBaseControlProperties qlmBaseControlProperties1 = new QlmControls.QlmBaseControlProperties();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActForm));
            this.qlmWebBasicActivationControl1 = new QlmControls.QlmWebBasicActivationControl();
            this.tableAdapterManager1 = new QlmLicenseLib.qlmFloatingDataSetTableAdapters.TableAdapterManager();
            this.SuspendLayout();
            // 
            // qlmWebBasicActivationControl1
            // 
            this.qlmWebBasicActivationControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.qlmWebBasicActivationControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qlmWebBasicActivationControl1.Location = new System.Drawing.Point(12, 6);
            this.qlmWebBasicActivationControl1.Name = "qlmWebBasicActivationControl1";
            this.qlmWebBasicActivationControl1.QlmActivationKey = "";
            this.qlmWebBasicActivationControl1.QlmCloseButtonVisible = true;
            this.qlmWebBasicActivationControl1.QlmComputerID = "";
            this.qlmWebBasicActivationControl1.QlmComputerKey = "";
            this.qlmWebBasicActivationControl1.QlmEnableMultiByte = true;
            this.qlmWebBasicActivationControl1.QlmEncryptionKey = "<ENCRYPTION_KEY>";
            this.qlmWebBasicActivationControl1.QlmEvaluationHaveKeyRadioButtonText = "I have a license key";
            this.qlmWebBasicActivationControl1.QlmEvaluationLicenseKey = "";
            this.qlmWebBasicActivationControl1.QlmEvaluationPerUser = true;
            this.qlmWebBasicActivationControl1.QlmEvaluationTrialChecked = false;
            this.qlmWebBasicActivationControl1.QlmEvaluationTrialHelpText = "";
            this.qlmWebBasicActivationControl1.QlmEvaluationTrialRadioButtonText = "I want to evaluate the software";
            this.qlmWebBasicActivationControl1.QlmEvaluationVisible = false;
            this.qlmWebBasicActivationControl1.QlmFavorMachineLevelLicenseKey = false;
            this.qlmWebBasicActivationControl1.QlmFormBackColor = System.Drawing.Color.WhiteSmoke;
            this.qlmWebBasicActivationControl1.QlmFormBackColor2 = System.Drawing.Color.WhiteSmoke;
            this.qlmWebBasicActivationControl1.QlmGUID = "<PRODUCT_GUID>";
            this.qlmWebBasicActivationControl1.QlmHeaderBackColor = System.Drawing.Color.White;
            this.qlmWebBasicActivationControl1.QlmHeaderBackColor2 = System.Drawing.Color.White;
            qlmBaseControlProperties1.EQlmEncryptionKey = "<ENCRYPTED_ENCRYPTION_KEY>";
            qlmBaseControlProperties1.EQlmGUID = "<ENCRYPTED_PRODUCT_GUID>";
            qlmBaseControlProperties1.EQlmProductID = "<ENCRYPTED_PRODUCT_ID>";
            qlmBaseControlProperties1.EQlmWebCommunicationEncryptionKey = "<ENCRYPTED_WEB_COMMUNICATION_KEY>";
            qlmBaseControlProperties1.QlmComputerID = "";
            qlmBaseControlProperties1.QlmEnableMultiByte = true;
            qlmBaseControlProperties1.QlmEnableSoapExtension = true;
            qlmBaseControlProperties1.QlmEncryptionKey = "<ENCRYPTION_KEY>";
            qlmBaseControlProperties1.QlmEvaluationLicenseKey = "";
            qlmBaseControlProperties1.QlmEvaluationPerUser = true;
            qlmBaseControlProperties1.QlmFavorMachineLevelLicenseKey = false;
            qlmBaseControlProperties1.QlmFormatLicenseKey = true;
            qlmBaseControlProperties1.QlmFormatLicenseKeyGroupSize = 5;
            qlmBaseControlProperties1.QlmGUID = "<PRODUCT_GUID>";
            qlmBaseControlProperties1.QlmLicenseStatus = QlmLicenseLib.ELicenseStatus.EActivated;
            qlmBaseControlProperties1.QlmLicenseType = QlmControls.QlmBaseControl.LicenseType.NameLicensed;
            qlmBaseControlProperties1.QlmMajorVersion = 1;
            qlmBaseControlProperties1.QlmMinorVersion = 0;
            qlmBaseControlProperties1.QlmOverrideKeyStoreRegistry = "";
            qlmBaseControlProperties1.QlmProductID = 16;
            qlmBaseControlProperties1.QlmProductName = "Delete Secondary Contacts";
            qlmBaseControlProperties1.QlmPublicKey = "<PUBLIC_KEY>";
            qlmBaseControlProperties1.QlmStoreKeysLocation = QlmLicenseLib.EStoreKeysTo.ELocal;
            qlmBaseControlProperties1.QlmStoreKeysOptions = QlmLicenseLib.EStoreKeysOptions.ECurrentUser;
            qlmBaseControlProperties1.QlmValidateCertificate = true;
            qlmBaseControlProperties1.QlmVersion = "5.0.00";
            qlmBaseControlProperties1.QlmWebCommunicationEncryptionKey = "<WEB_COMMUNICATION_KEY>";
            qlmBaseControlProperties1.QlmWebServiceUrl = "http://activation.example/qlm/qlmservice.asmx";
            this.qlmWebBasicActivationControl1.QlmLicenseProperties = qlmBaseControlProperties1;
            this.qlmWebBasicActivationControl1.QlmLicenseType = QlmControls.QlmBaseControl.LicenseType.NameLicensed;
            this.qlmWebBasicActivationControl1.QlmLogoFont = new System.Drawing.Font("Tahoma", 12F);
            this.qlmWebBasicActivationControl1.QlmLogoImage = ((System.Drawing.Image)(resources.GetObject("qlmWebBasicActivationControl1.QlmLogoImage")));
            this.qlmWebBasicActivationControl1.QlmLogoText = "Delete Secondary Contacts";
            this.qlmWebBasicActivationControl1.QlmMajorVersion = 1;
            this.qlmWebBasicActivationControl1.QlmMinorVersion = 0;
            this.qlmWebBasicActivationControl1.QlmOverrideKeyStoreRegistry = "";
            this.qlmWebBasicActivationControl1.QlmProductID = 16;
            this.qlmWebBasicActivationControl1.QlmProductName = "Delete Secondary Contacts";
            this.qlmWebBasicActivationControl1.QlmProxyButtonVisible = true;
            this.qlmWebBasicActivationControl1.QlmPublicKey = "<PUBLIC_KEY>";
            this.qlmWebBasicActivationControl1.QlmStoreKeysLocation = QlmLicenseLib.EStoreKeysTo.ELocal;
            this.qlmWebBasicActivationControl1.QlmStoreKeysOptions = QlmLicenseLib.EStoreKeysOptions.ECurrentUser;
            this.qlmWebBasicActivationControl1.QlmValidateCertificate = true;
            this.qlmWebBasicActivationControl1.QlmVersion = "5.0.00";
            this.qlmWebBasicActivationControl1.QlmWebCommunicationEncryptionKey = "<WEB_COMMUNICATION_KEY>";
            this.qlmWebBasicActivationControl1.QlmWebServiceUrl = "http://activation.example/qlm/qlmservice.asmx";
            this.qlmWebBasicActivationControl1.Size = new System.Drawing.Size(494, 345);
            this.qlmWebBasicActivationControl1.TabIndex = 0;
            this.qlmWebBasicActivationControl1.Load += new System.EventHandler(this.qlmWebBasicActivationControl1_Load);
            // 
            // tableAdapterManager1
            // 
            this.tableAdapterManager1.ActivationLogTableAdapter = null;
            this.tableAdapterManager1.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager1.Connection = null;
            this.tableAdapterManager1.DbInfoTableAdapter = null;
            this.tableAdapterManager1.UpdateOrder = QlmLicenseLib.qlmFloatingDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // ActForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 363);
            this.Controls.Add(this.qlmWebBasicActivationControl1);
            this.Name = "ActForm";
            this.Text = "Activate Delete Secondary Contacts";
            this.Load += new System.EventHandler(this.ActForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        internal QlmControls.QlmWebBasicActivationControl qlmWebBasicActivationControl1;
        private QlmLicenseLib.qlmFloatingDataSetTableAdapters.TableAdapterManager tableAdapterManager1;

    }
}
