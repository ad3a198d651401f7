namespace Erp.UI.App.INGSTR2ReportExportEntry
{
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Ice.Lib.Framework;
    using Ice.Lib.ExtendedProperties;
    using Ice.Core;
    using Ice.UI.FormFunctions;
    
    /// <summary>
    /// Detail panel of the report export entry.
    /// </summary>
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiGroupBox gbReport;
        private Ice.Lib.Framework.EpiLabel lblDescription;
        private Ice.Lib.Framework.EpiTextBox txtDescription;
        public Ice.Lib.Framework.EpiButton btnKeyField;
        public Ice.Lib.Framework.EpiTextBox txtKeyField;
        private Ice.Lib.Framework.EpiCheckBox chkIsSubmitted;
        private Ice.Lib.Framework.EpiLabel lblIsSubmitted;
        private Ice.Lib.Framework.EpiGroupBox gbReportOptions;
        private Ice.Lib.Framework.EpiLabel lblMinAmount;
        private Ice.Lib.Framework.EpiCurrencyEditor curMinAmount;
        private Ice.Lib.Framework.EpiLabel lblReportDate;
        private Ice.Lib.Framework.EpiLabel lblToDate;
        private Ice.Lib.Framework.EpiLabel lblFromDate;
        private Ice.Lib.Framework.EpiDateTimeEditor dtReportDate;
        private Ice.Lib.Framework.EpiDateTimeEditor dtToDate;
        private Ice.Lib.Framework.EpiDateTimeEditor dtFromDate;
        private Ice.Lib.Framework.EpiGroupBox gbFilterSummary;
        private Ice.Lib.Framework.EpiLabel lblTaxTypes;
        private Ice.Lib.Framework.EpiLabel lblTaxLiabilities;
        private Ice.Lib.Framework.EpiLabel lblVendors;
        internal Ice.Lib.Framework.EpiTextBox txtTaxLiabilities;
        internal Ice.Lib.Framework.EpiTextBox txtTaxTypes;
        internal Ice.Lib.Framework.EpiTextBox txtVendors;
        private Ice.Lib.Framework.EpiGroupBox gbAuditing;
        private Ice.Lib.Framework.EpiLabel lblSubmittedBy;
        private Ice.Lib.Framework.EpiLabel lblSubmitDate;
        private Ice.Lib.Framework.EpiTextBox txtSubmittedBy;
        private Ice.Lib.Framework.EpiDateTimeEditor dtSubmitDate;
        private Ice.Lib.Framework.EpiLabel lblChangedBy;
        private Ice.Lib.Framework.EpiLabel lblChangeDate;
        private Ice.Lib.Framework.EpiTextBox txtChangedBy;
        private Ice.Lib.Framework.EpiDateTimeEditor dtChangeDate;
        private Ice.Lib.Framework.EpiLabel lblCreatedBy;
        private Ice.Lib.Framework.EpiLabel lblCreateDate;
        private Ice.Lib.Framework.EpiTextBox txtCreatedBy;
        private Ice.Lib.Framework.EpiDateTimeEditor dtCreateDate;
        private Ice.Lib.Framework.EpiLabel lblReportPeriod;
        private Ice.Lib.Framework.EpiTextBox txtReportPeriod;
        private Ice.Lib.Framework.EpiLabel lblInvNumSource;
        private Ice.Lib.Framework.EpiCombo cboInvNumSource;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Initializes a new instance of the DetailPanel class.
        /// </summary>
        public DetailPanel()
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            this.gbReport = new Ice.Lib.Framework.EpiGroupBox();
            this.lblIsSubmitted = new Ice.Lib.Framework.EpiLabel();
            this.chkIsSubmitted = new Ice.Lib.Framework.EpiCheckBox();
            this.lblDescription = new Ice.Lib.Framework.EpiLabel();
            this.txtDescription = new Ice.Lib.Framework.EpiTextBox();
            this.btnKeyField = new Ice.Lib.Framework.EpiButton();
            this.txtKeyField = new Ice.Lib.Framework.EpiTextBox();
            this.gbReportOptions = new Ice.Lib.Framework.EpiGroupBox();
            this.lblInvNumSource = new Ice.Lib.Framework.EpiLabel();
            this.cboInvNumSource = new Ice.Lib.Framework.EpiCombo();
            this.lblReportPeriod = new Ice.Lib.Framework.EpiLabel();
            this.txtReportPeriod = new Ice.Lib.Framework.EpiTextBox();
            this.lblMinAmount = new Ice.Lib.Framework.EpiLabel();
            this.curMinAmount = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.lblReportDate = new Ice.Lib.Framework.EpiLabel();
            this.lblToDate = new Ice.Lib.Framework.EpiLabel();
            this.lblFromDate = new Ice.Lib.Framework.EpiLabel();
            this.dtReportDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.dtToDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.dtFromDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.gbFilterSummary = new Ice.Lib.Framework.EpiGroupBox();
            this.lblTaxTypes = new Ice.Lib.Framework.EpiLabel();
            this.lblTaxLiabilities = new Ice.Lib.Framework.EpiLabel();
            this.lblVendors = new Ice.Lib.Framework.EpiLabel();
            this.txtTaxLiabilities = new Ice.Lib.Framework.EpiTextBox();
            this.txtTaxTypes = new Ice.Lib.Framework.EpiTextBox();
            this.txtVendors = new Ice.Lib.Framework.EpiTextBox();
            this.gbAuditing = new Ice.Lib.Framework.EpiGroupBox();
            this.lblSubmittedBy = new Ice.Lib.Framework.EpiLabel();
            this.lblSubmitDate = new Ice.Lib.Framework.EpiLabel();
            this.txtSubmittedBy = new Ice.Lib.Framework.EpiTextBox();
            this.dtSubmitDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.lblChangedBy = new Ice.Lib.Framework.EpiLabel();
            this.lblChangeDate = new Ice.Lib.Framework.EpiLabel();
            this.txtChangedBy = new Ice.Lib.Framework.EpiTextBox();
            this.dtChangeDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.lblCreatedBy = new Ice.Lib.Framework.EpiLabel();
            this.lblCreateDate = new Ice.Lib.Framework.EpiLabel();
            this.txtCreatedBy = new Ice.Lib.Framework.EpiTextBox();
            this.dtCreateDate = new Ice.Lib.Framework.EpiDateTimeEditor();

            ((System.ComponentModel.ISupportInitialize)(this.gbReport)).BeginInit();
            this.gbReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSubmitted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbReportOptions)).BeginInit();
            this.gbReportOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboInvNumSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curMinAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReportDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbFilterSummary)).BeginInit();
            this.gbFilterSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxLiabilities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAuditing)).BeginInit();
            this.gbAuditing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubmittedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSubmitDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtChangeDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateDate)).BeginInit();
            this.SuspendLayout();
            // 
            // gbReport
            // 
            this.gbReport.Controls.Add(this.lblIsSubmitted);
            this.gbReport.Controls.Add(this.chkIsSubmitted);
            this.gbReport.Controls.Add(this.lblDescription);
            this.gbReport.Controls.Add(this.txtDescription);
            this.gbReport.Controls.Add(this.btnKeyField);
            this.gbReport.Controls.Add(this.txtKeyField);
            this.gbReport.EpiGuid = "810241f6-e91e-4112-be62-f77982737f3c";
            this.gbReport.Location = new System.Drawing.Point(6, 6);
            this.gbReport.Name = "gbReport";
            this.gbReport.Size = new System.Drawing.Size(671, 88);
            this.gbReport.TabIndex = 11;
            // 
            // lblIsSubmitted
            // 


            resources.ApplyResources(appearance34, "appearance34");
            this.lblIsSubmitted.Appearance = appearance34;
            this.lblIsSubmitted.EpiGuid = "7d70d979-43c5-48aa-b847-ad267a6e40b1";
            this.lblIsSubmitted.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblIsSubmitted.Location = new System.Drawing.Point(404, 24);
            this.lblIsSubmitted.Name = "lblIsSubmitted";
            this.lblIsSubmitted.Size = new System.Drawing.Size(139, 20);
            this.lblIsSubmitted.TabIndex = 11;
            resources.ApplyResources(this.lblIsSubmitted, "lblIsSubmitted");
            // 
            // chkIsSubmitted
            // 
            this.chkIsSubmitted.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkIsSubmitted.DBColumn = "IsSubmitted";
            this.chkIsSubmitted.EpiBinding = "INGSTR2ReportExport.IsSubmitted";
            this.chkIsSubmitted.EpiGuid = "a9dab422-3b1b-4345-9576-abadd5df91cc";
            this.chkIsSubmitted.EpiLabel = "lblIsSubmitted";
            this.chkIsSubmitted.Location = new System.Drawing.Point(549, 24);
            this.chkIsSubmitted.Name = "chkIsSubmitted";
            this.chkIsSubmitted.Size = new System.Drawing.Size(16, 17);
            this.chkIsSubmitted.TabIndex = 10;
            resources.ApplyResources(this.chkIsSubmitted, "chkIsSubmitted");


            resources.ApplyResources(appearance35, "appearance35");
            this.lblDescription.Appearance = appearance35;
            this.lblDescription.EpiGuid = "843e4dfa-9651-40d3-81da-da0a15a34f29";
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDescription.Location = new System.Drawing.Point(6, 52);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(114, 17);
            this.lblDescription.TabIndex = 9;
            resources.ApplyResources(this.lblDescription, "lblDescription");



            resources.ApplyResources(appearance3, "appearance3");
            this.txtDescription.Appearance = appearance3;
            this.txtDescription.AutoSize = false;
            this.txtDescription.DBColumn = "Description";
            this.txtDescription.EpiBinding = "INGSTR2ReportExport.Description";
            this.txtDescription.EpiGuid = "19a37868-fcc9-4757-b907-b6b4a5869506";
            this.txtDescription.EpiLabel = "lblDescription";
            this.txtDescription.Location = new System.Drawing.Point(128, 50);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(298, 20);
            this.txtDescription.TabIndex = 8;
            // 
            // btnKeyField
            // 
            this.btnKeyField.EpiGuid = "9d23bb59-ae37-4fca-9a3a-bd97b548cc98";
            this.btnKeyField.EpiKeyField = true;
            this.btnKeyField.Location = new System.Drawing.Point(24, 23);
            this.btnKeyField.Name = "btnKeyField";
            this.btnKeyField.Size = new System.Drawing.Size(96, 22);
            this.btnKeyField.TabIndex = 7;
            this.btnKeyField.TabStop = false;
            resources.ApplyResources(this.btnKeyField, "btnKeyField");
            this.btnKeyField.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;



            resources.ApplyResources(appearance4, "appearance4");
            this.txtKeyField.Appearance = appearance4;
            this.txtKeyField.AutoSize = false;
            this.txtKeyField.DBColumn = "ReportID";
            this.txtKeyField.EpiBinding = "INGSTR2ReportExport.ReportID";
            this.txtKeyField.EpiGuid = "46567b2e-6bc0-4967-be35-a0ec6843838f";
            this.txtKeyField.EpiKeyField = true;
            this.txtKeyField.EpiLabel = "btnKeyField";
            this.txtKeyField.Location = new System.Drawing.Point(128, 24);
            this.txtKeyField.Name = "txtKeyField";
            this.txtKeyField.Size = new System.Drawing.Size(115, 20);
            this.txtKeyField.TabIndex = 6;
            // 
            // gbReportOptions
            // 
            this.gbReportOptions.Controls.Add(this.lblInvNumSource);
            this.gbReportOptions.Controls.Add(this.cboInvNumSource);
            this.gbReportOptions.Controls.Add(this.lblReportPeriod);
            this.gbReportOptions.Controls.Add(this.txtReportPeriod);
            this.gbReportOptions.Controls.Add(this.lblMinAmount);
            this.gbReportOptions.Controls.Add(this.curMinAmount);
            this.gbReportOptions.Controls.Add(this.lblReportDate);
            this.gbReportOptions.Controls.Add(this.lblToDate);
            this.gbReportOptions.Controls.Add(this.lblFromDate);
            this.gbReportOptions.Controls.Add(this.dtReportDate);
            this.gbReportOptions.Controls.Add(this.dtToDate);
            this.gbReportOptions.Controls.Add(this.dtFromDate);
            this.gbReportOptions.EpiGuid = "744981eb-3254-4861-86ce-f774208fe610";
            this.gbReportOptions.Location = new System.Drawing.Point(6, 100);
            this.gbReportOptions.Name = "gbReportOptions";
            this.gbReportOptions.Size = new System.Drawing.Size(671, 131);
            this.gbReportOptions.TabIndex = 16;
            resources.ApplyResources(this.gbReportOptions, "gbReportOptions");


            resources.ApplyResources(appearance36, "appearance36");
            this.lblInvNumSource.Appearance = appearance36;
            this.lblInvNumSource.EpiGuid = "1f49575d-16cd-4d7c-85e2-da57b74aafc5";
            this.lblInvNumSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblInvNumSource.Location = new System.Drawing.Point(299, 47);
            this.lblInvNumSource.Name = "lblInvNumSource";
            this.lblInvNumSource.Size = new System.Drawing.Size(221, 21);
            this.lblInvNumSource.TabIndex = 11;
            resources.ApplyResources(this.lblInvNumSource, "lblInvNumSource");


            this.cboInvNumSource.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboInvNumSource.DBColumn = "InvNumSource";

            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboInvNumSource.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cboInvNumSource.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboInvNumSource.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboInvNumSource.EpiAltSearchMethod = null;
            this.cboInvNumSource.EpiBinding = "INGSTR2ReportExport.InvNumSource";
            this.cboInvNumSource.EpiFieldName = "InvNumSource";
            this.cboInvNumSource.EpiGuid = "c1ca2306-43ee-4d66-a56a-c2c9d77c3d2e";
            this.cboInvNumSource.EpiLabel = "lblInvNumSource";
            this.cboInvNumSource.EpiTableName = "INGSTR2ReportExport";
            this.cboInvNumSource.Location = new System.Drawing.Point(526, 46);
            this.cboInvNumSource.Name = "cboInvNumSource";
            this.cboInvNumSource.RetrieveOnActivate = false;
            this.cboInvNumSource.Size = new System.Drawing.Size(131, 22);
            this.cboInvNumSource.TabIndex = 10;





            resources.ApplyResources(appearance37, "appearance37");
            this.lblReportPeriod.Appearance = appearance37;
            this.lblReportPeriod.EpiGuid = "1b1bdd5e-0546-4f37-9f21-950e567ef7c2";
            this.lblReportPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblReportPeriod.Location = new System.Drawing.Point(7, 19);
            this.lblReportPeriod.Name = "lblReportPeriod";
            this.lblReportPeriod.Size = new System.Drawing.Size(115, 21);
            this.lblReportPeriod.TabIndex = 9;
            resources.ApplyResources(this.lblReportPeriod, "lblReportPeriod");



            resources.ApplyResources(appearance7, "appearance7");
            this.txtReportPeriod.Appearance = appearance7;
            this.txtReportPeriod.AutoSize = false;
            this.txtReportPeriod.DBColumn = "ReportPeriod";
            this.txtReportPeriod.EpiBinding = "INGSTR2ReportExport.ReportPeriod";
            this.txtReportPeriod.EpiGuid = "61cbd521-1042-4f6c-b384-83bca8e17fff";
            this.txtReportPeriod.EpiLabel = "lblReportPeriod";
            this.txtReportPeriod.Location = new System.Drawing.Point(128, 19);
            this.txtReportPeriod.Name = "txtReportPeriod";
            this.txtReportPeriod.Size = new System.Drawing.Size(144, 21);
            this.txtReportPeriod.TabIndex = 8;


            resources.ApplyResources(appearance38, "appearance38");
            this.lblMinAmount.Appearance = appearance38;
            this.lblMinAmount.EpiGuid = "b06d5bc6-1ce4-4d28-9101-df15e0104552";
            this.lblMinAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblMinAmount.Location = new System.Drawing.Point(278, 19);
            this.lblMinAmount.Name = "lblMinAmount";
            this.lblMinAmount.Size = new System.Drawing.Size(242, 21);
            this.lblMinAmount.TabIndex = 7;
            resources.ApplyResources(this.lblMinAmount, "lblMinAmount");



            appearance6.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.curMinAmount.Appearance = appearance6;
            this.curMinAmount.DBColumn = "MinimumInvTotal";
            this.curMinAmount.EpiBinding = "INGSTR2ReportExport.MinimumInvTotal";
            this.curMinAmount.EpiGuid = "92575b9e-635a-46df-b396-f622624bb72a";
            this.curMinAmount.EpiLabel = "lblMinAmount";
            this.curMinAmount.Location = new System.Drawing.Point(526, 19);
            this.curMinAmount.Name = "curMinAmount";
            this.curMinAmount.PromptChar = ' ';
            this.curMinAmount.Size = new System.Drawing.Size(131, 21);
            this.curMinAmount.TabIndex = 6;



            resources.ApplyResources(appearance9, "appearance9");
            this.lblReportDate.Appearance = appearance9;
            this.lblReportDate.EpiGuid = "d7ffe23c-c8ae-47e3-9df0-a18124e9784f";
            this.lblReportDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblReportDate.Location = new System.Drawing.Point(7, 100);
            this.lblReportDate.Name = "lblReportDate";
            this.lblReportDate.Size = new System.Drawing.Size(115, 21);
            this.lblReportDate.TabIndex = 5;
            resources.ApplyResources(this.lblReportDate, "lblReportDate");



            resources.ApplyResources(appearance40, "appearance40");
            this.lblToDate.Appearance = appearance40;
            this.lblToDate.EpiGuid = "e353e939-6bf9-43e3-8227-0b3bee8ed86c";
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblToDate.Location = new System.Drawing.Point(7, 73);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(115, 21);
            this.lblToDate.TabIndex = 4;
            resources.ApplyResources(this.lblToDate, "lblToDate");



            resources.ApplyResources(appearance41, "appearance41");
            this.lblFromDate.Appearance = appearance41;
            this.lblFromDate.EpiGuid = "da74394c-bd33-4cdc-824c-c1cab68398cd";
            this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFromDate.Location = new System.Drawing.Point(7, 46);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(115, 21);
            this.lblFromDate.TabIndex = 3;
            resources.ApplyResources(this.lblFromDate, "lblFromDate");



            appearance42.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dtReportDate.Appearance = appearance42;
            this.dtReportDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Month;
            this.dtReportDate.DBColumn = "ReportDate";
            this.dtReportDate.EpiBinding = "INGSTR2ReportExport.ReportDate";
            this.dtReportDate.EpiGuid = "b9b42c20-1e49-4495-8113-0a2b81fa3646";
            this.dtReportDate.EpiLabel = "lblReportDate";
            this.dtReportDate.Location = new System.Drawing.Point(128, 100);
            this.dtReportDate.Name = "dtReportDate";
            this.dtReportDate.TabIndex = 2;
            this.dtReportDate.Value = null;



            appearance11.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dtToDate.Appearance = appearance11;
            this.dtToDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Month;
            this.dtToDate.DBColumn = "ToDate";
            this.dtToDate.EpiBinding = "INGSTR2ReportExport.ToDate";
            this.dtToDate.EpiGuid = "f3631614-9863-468d-8934-6959c89c0805";
            this.dtToDate.EpiLabel = "lblToDate";
            this.dtToDate.Location = new System.Drawing.Point(128, 73);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.TabIndex = 1;
            this.dtToDate.Value = null;



            appearance14.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dtFromDate.Appearance = appearance14;
            this.dtFromDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Month;
            this.dtFromDate.DBColumn = "FromDate";
            this.dtFromDate.EpiBinding = "INGSTR2ReportExport.FromDate";
            this.dtFromDate.EpiGuid = "6995db26-5f9c-43b5-8bd0-df8c61b7284b";
            this.dtFromDate.EpiLabel = "lblFromDate";
            this.dtFromDate.Location = new System.Drawing.Point(128, 46);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.TabIndex = 0;
            this.dtFromDate.Value = null;
            // 
            // gbFilterSummary
            // 
            this.gbFilterSummary.Controls.Add(this.lblTaxTypes);
            this.gbFilterSummary.Controls.Add(this.lblTaxLiabilities);
            this.gbFilterSummary.Controls.Add(this.lblVendors);
            this.gbFilterSummary.Controls.Add(this.txtTaxLiabilities);
            this.gbFilterSummary.Controls.Add(this.txtTaxTypes);
            this.gbFilterSummary.Controls.Add(this.txtVendors);
            this.gbFilterSummary.EpiGuid = "171953be-8302-4c08-b72b-de5edbb49dfe";
            this.gbFilterSummary.Location = new System.Drawing.Point(6, 237);
            this.gbFilterSummary.Name = "gbFilterSummary";
            this.gbFilterSummary.Size = new System.Drawing.Size(671, 79);
            this.gbFilterSummary.TabIndex = 17;
            resources.ApplyResources(this.gbFilterSummary, "gbFilterSummary");


            resources.ApplyResources(appearance15, "appearance15");
            this.lblTaxTypes.Appearance = appearance15;
            this.lblTaxTypes.EpiGuid = "e58b2928-b420-4d9d-9723-3eac8885f5d6";
            this.lblTaxTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTaxTypes.Location = new System.Drawing.Point(2, 46);
            this.lblTaxTypes.Name = "lblTaxTypes";
            this.lblTaxTypes.Size = new System.Drawing.Size(120, 20);
            this.lblTaxTypes.TabIndex = 19;
            resources.ApplyResources(this.lblTaxTypes, "lblTaxTypes");



            resources.ApplyResources(appearance43, "appearance43");
            this.lblTaxLiabilities.Appearance = appearance43;
            this.lblTaxLiabilities.EpiGuid = "f53de36f-0ede-45df-b4e4-aff34ae5cc1f";
            this.lblTaxLiabilities.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTaxLiabilities.Location = new System.Drawing.Point(310, 19);
            this.lblTaxLiabilities.Name = "lblTaxLiabilities";
            this.lblTaxLiabilities.Size = new System.Drawing.Size(147, 20);
            this.lblTaxLiabilities.TabIndex = 18;
            resources.ApplyResources(this.lblTaxLiabilities, "lblTaxLiabilities");



            resources.ApplyResources(appearance44, "appearance44");
            this.lblVendors.Appearance = appearance44;
            this.lblVendors.EpiGuid = "60216851-ffde-4c2b-85e2-4590e0f8cf28";
            this.lblVendors.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblVendors.Location = new System.Drawing.Point(2, 20);
            this.lblVendors.Name = "lblVendors";
            this.lblVendors.Size = new System.Drawing.Size(120, 20);
            this.lblVendors.TabIndex = 17;
            resources.ApplyResources(this.lblVendors, "lblVendors");


            resources.ApplyResources(appearance19, "appearance19");
            this.txtTaxLiabilities.Appearance = appearance19;
            this.txtTaxLiabilities.AutoSize = false;
            this.txtTaxLiabilities.EpiGuid = "1312ab23-73ca-4cc9-9c7f-a7e2d6cec2c9";
            this.txtTaxLiabilities.EpiLabel = "lblTaxLiabilities";
            this.txtTaxLiabilities.Location = new System.Drawing.Point(463, 19);
            this.txtTaxLiabilities.Name = "txtTaxLiabilities";
            this.txtTaxLiabilities.ReadOnly = true;
            this.txtTaxLiabilities.Size = new System.Drawing.Size(144, 21);
            this.txtTaxLiabilities.TabIndex = 16;


            resources.ApplyResources(appearance20, "appearance20");
            this.txtTaxTypes.Appearance = appearance20;
            this.txtTaxTypes.AutoSize = false;
            this.txtTaxTypes.EpiGuid = "096c3236-00ed-4194-9763-f2ceeb5b0231";
            this.txtTaxTypes.EpiLabel = "lblTaxTypes";
            this.txtTaxTypes.Location = new System.Drawing.Point(128, 46);
            this.txtTaxTypes.Name = "txtTaxTypes";
            this.txtTaxTypes.ReadOnly = true;
            this.txtTaxTypes.Size = new System.Drawing.Size(144, 21);
            this.txtTaxTypes.TabIndex = 15;


            resources.ApplyResources(appearance21, "appearance21");
            this.txtVendors.Appearance = appearance21;
            this.txtVendors.AutoSize = false;
            this.txtVendors.EpiGuid = "8be86239-1be8-4c23-9e96-6dce3b3722f8";
            this.txtVendors.EpiLabel = "lblVendors";
            this.txtVendors.Location = new System.Drawing.Point(128, 19);
            this.txtVendors.Name = "txtVendors";
            this.txtVendors.ReadOnly = true;
            this.txtVendors.Size = new System.Drawing.Size(144, 21);
            this.txtVendors.TabIndex = 14;
            // 
            // gbAuditing
            // 
            this.gbAuditing.Controls.Add(this.lblSubmittedBy);
            this.gbAuditing.Controls.Add(this.lblSubmitDate);
            this.gbAuditing.Controls.Add(this.txtSubmittedBy);
            this.gbAuditing.Controls.Add(this.dtSubmitDate);
            this.gbAuditing.Controls.Add(this.lblChangedBy);
            this.gbAuditing.Controls.Add(this.lblChangeDate);
            this.gbAuditing.Controls.Add(this.txtChangedBy);
            this.gbAuditing.Controls.Add(this.dtChangeDate);
            this.gbAuditing.Controls.Add(this.lblCreatedBy);
            this.gbAuditing.Controls.Add(this.lblCreateDate);
            this.gbAuditing.Controls.Add(this.txtCreatedBy);
            this.gbAuditing.Controls.Add(this.dtCreateDate);
            this.gbAuditing.EpiGuid = "3eb8a2f7-2a7a-4cae-add8-56d5d0371d16";
            this.gbAuditing.Location = new System.Drawing.Point(6, 322);
            this.gbAuditing.Name = "gbAuditing";
            this.gbAuditing.Size = new System.Drawing.Size(669, 88);
            this.gbAuditing.TabIndex = 18;


            resources.ApplyResources(appearance45, "appearance45");
            this.lblSubmittedBy.Appearance = appearance45;
            this.lblSubmittedBy.EpiGuid = "02832351-0e79-4470-ab47-c314fe71a66d";
            this.lblSubmittedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSubmittedBy.Location = new System.Drawing.Point(441, 21);
            this.lblSubmittedBy.Name = "lblSubmittedBy";
            this.lblSubmittedBy.Size = new System.Drawing.Size(120, 20);
            this.lblSubmittedBy.TabIndex = 27;
            resources.ApplyResources(this.lblSubmittedBy, "lblSubmittedBy");



            resources.ApplyResources(appearance46, "appearance46");
            this.lblSubmitDate.Appearance = appearance46;
            this.lblSubmitDate.EpiGuid = "8f69f197-5d41-4773-b149-364cd569d085";
            this.lblSubmitDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSubmitDate.Location = new System.Drawing.Point(441, 47);
            this.lblSubmitDate.Name = "lblSubmitDate";
            this.lblSubmitDate.Size = new System.Drawing.Size(120, 20);
            this.lblSubmitDate.TabIndex = 26;
            resources.ApplyResources(this.lblSubmitDate, "lblSubmitDate");


            resources.ApplyResources(appearance24, "appearance24");
            this.txtSubmittedBy.Appearance = appearance24;
            this.txtSubmittedBy.AutoSize = false;
            this.txtSubmittedBy.DBColumn = "SubmittedBy";
            this.txtSubmittedBy.EpiBinding = "INGSTR2ReportExport.SubmittedBy";
            this.txtSubmittedBy.EpiGuid = "333a0255-d66a-4be4-8435-995e467e9c66";
            this.txtSubmittedBy.EpiLabel = "lblSubmittedBy";
            this.txtSubmittedBy.Location = new System.Drawing.Point(567, 21);
            this.txtSubmittedBy.Name = "txtSubmittedBy";
            this.txtSubmittedBy.ReadOnly = true;
            this.txtSubmittedBy.Size = new System.Drawing.Size(90, 21);
            this.txtSubmittedBy.TabIndex = 25;



            appearance47.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dtSubmitDate.Appearance = appearance47;
            this.dtSubmitDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Month;
            this.dtSubmitDate.DBColumn = "SubmitDate";
            this.dtSubmitDate.EpiBinding = "INGSTR2ReportExport.SubmitDate";
            this.dtSubmitDate.EpiGuid = "1095bc93-a90c-40d6-8070-012c56bd66a0";
            this.dtSubmitDate.EpiLabel = "lblSubmitDate";
            this.dtSubmitDate.Location = new System.Drawing.Point(567, 47);
            this.dtSubmitDate.Name = "dtSubmitDate";
            this.dtSubmitDate.ReadOnly = true;
            this.dtSubmitDate.Size = new System.Drawing.Size(90, 21);
            this.dtSubmitDate.TabIndex = 24;
            this.dtSubmitDate.Value = null;



            resources.ApplyResources(appearance25, "appearance25");
            this.lblChangedBy.Appearance = appearance25;
            this.lblChangedBy.EpiGuid = "e3ea13e7-da55-4f8e-a8e0-7ac32b0be26e";
            this.lblChangedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblChangedBy.Location = new System.Drawing.Point(222, 21);
            this.lblChangedBy.Name = "lblChangedBy";
            this.lblChangedBy.Size = new System.Drawing.Size(120, 20);
            this.lblChangedBy.TabIndex = 23;
            resources.ApplyResources(this.lblChangedBy, "lblChangedBy");



            resources.ApplyResources(appearance48, "appearance48");
            this.lblChangeDate.Appearance = appearance48;
            this.lblChangeDate.EpiGuid = "bfd178c4-5aa5-4911-b9ec-0b9ee3383e4f";
            this.lblChangeDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblChangeDate.Location = new System.Drawing.Point(222, 47);
            this.lblChangeDate.Name = "lblChangeDate";
            this.lblChangeDate.Size = new System.Drawing.Size(120, 20);
            this.lblChangeDate.TabIndex = 22;
            resources.ApplyResources(this.lblChangeDate, "lblChangeDate");


            resources.ApplyResources(appearance28, "appearance28");
            this.txtChangedBy.Appearance = appearance28;
            this.txtChangedBy.AutoSize = false;
            this.txtChangedBy.DBColumn = "ChangedBy";
            this.txtChangedBy.EpiBinding = "INGSTR2ReportExport.ChangedBy";
            this.txtChangedBy.EpiGuid = "086fff0c-d763-48c2-b281-ca32bc295e35";
            this.txtChangedBy.EpiLabel = "lblChangedBy";
            this.txtChangedBy.Location = new System.Drawing.Point(348, 21);
            this.txtChangedBy.Name = "txtChangedBy";
            this.txtChangedBy.ReadOnly = true;
            this.txtChangedBy.Size = new System.Drawing.Size(90, 21);
            this.txtChangedBy.TabIndex = 21;



            appearance49.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dtChangeDate.Appearance = appearance49;
            this.dtChangeDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Month;
            this.dtChangeDate.DBColumn = "ChangeDate";
            this.dtChangeDate.EpiBinding = "INGSTR2ReportExport.ChangeDate";
            this.dtChangeDate.EpiGuid = "0652d115-36a5-4167-8b24-b6407734e6f8";
            this.dtChangeDate.EpiLabel = "lblChangeDate";
            this.dtChangeDate.Location = new System.Drawing.Point(348, 47);
            this.dtChangeDate.Name = "dtChangeDate";
            this.dtChangeDate.ReadOnly = true;
            this.dtChangeDate.Size = new System.Drawing.Size(90, 21);
            this.dtChangeDate.TabIndex = 20;
            this.dtChangeDate.Value = null;



            resources.ApplyResources(appearance29, "appearance29");
            this.lblCreatedBy.Appearance = appearance29;
            this.lblCreatedBy.EpiGuid = "1082ed90-dae1-46f2-a74f-b11ea6c3be46";
            this.lblCreatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCreatedBy.Location = new System.Drawing.Point(0, 21);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.lblCreatedBy.Size = new System.Drawing.Size(120, 20);
            this.lblCreatedBy.TabIndex = 19;
            resources.ApplyResources(this.lblCreatedBy, "lblCreatedBy");



            resources.ApplyResources(appearance50, "appearance50");
            this.lblCreateDate.Appearance = appearance50;
            this.lblCreateDate.EpiGuid = "42cdab63-24bb-4b51-a77c-fd639f6812e3";
            this.lblCreateDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCreateDate.Location = new System.Drawing.Point(0, 47);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.Size = new System.Drawing.Size(120, 20);
            this.lblCreateDate.TabIndex = 18;
            resources.ApplyResources(this.lblCreateDate, "lblCreateDate");


            resources.ApplyResources(appearance32, "appearance32");
            this.txtCreatedBy.Appearance = appearance32;
            this.txtCreatedBy.AutoSize = false;
            this.txtCreatedBy.DBColumn = "CreatedBy";
            this.txtCreatedBy.EpiBinding = "INGSTR2ReportExport.CreatedBy";
            this.txtCreatedBy.EpiGuid = "80ed9c7b-6c23-4c82-8fb0-4948c9b871ad";
            this.txtCreatedBy.EpiLabel = "lblCreatedBy";
            this.txtCreatedBy.Location = new System.Drawing.Point(126, 21);
            this.txtCreatedBy.Name = "txtCreatedBy";
            this.txtCreatedBy.ReadOnly = true;
            this.txtCreatedBy.Size = new System.Drawing.Size(90, 21);
            this.txtCreatedBy.TabIndex = 1;



            appearance51.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dtCreateDate.Appearance = appearance51;
            this.dtCreateDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Month;
            this.dtCreateDate.DBColumn = "CreateDate";
            this.dtCreateDate.EpiBinding = "INGSTR2ReportExport.CreateDate";
            this.dtCreateDate.EpiGuid = "20e3a675-7356-46c0-b73a-be591c4989f1";
            this.dtCreateDate.EpiLabel = "lblCreateDate";
            this.dtCreateDate.Location = new System.Drawing.Point(126, 47);
            this.dtCreateDate.Name = "dtCreateDate";
            this.dtCreateDate.ReadOnly = true;
            this.dtCreateDate.Size = new System.Drawing.Size(90, 21);
            this.dtCreateDate.TabIndex = 0;
            this.dtCreateDate.Value = null;
            // 
            // DetailPanel
            // 
            this.Controls.Add(this.gbAuditing);
            this.Controls.Add(this.gbFilterSummary);
            this.Controls.Add(this.gbReportOptions);
            this.Controls.Add(this.gbReport);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(682, 462);
            this.Controls.SetChildIndex(this.gbReport, 0);
            this.Controls.SetChildIndex(this.gbReportOptions, 0);
            this.Controls.SetChildIndex(this.gbFilterSummary, 0);
            this.Controls.SetChildIndex(this.gbAuditing, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gbReport)).EndInit();
            this.gbReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSubmitted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbReportOptions)).EndInit();
            this.gbReportOptions.ResumeLayout(false);
            this.gbReportOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboInvNumSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curMinAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReportDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbFilterSummary)).EndInit();
            this.gbFilterSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxLiabilities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAuditing)).EndInit();
            this.gbAuditing.ResumeLayout(false);
            this.gbAuditing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubmittedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSubmitDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtChangeDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
