namespace EVLALIO.GalviVan {
    partial class Main {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.pnl_main = new System.Windows.Forms.Panel();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.home = new System.Windows.Forms.TabPage();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel_index_pic_list = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lbl_UnreadMessages_Number = new System.Windows.Forms.Label();
            this.pnl_content = new System.Windows.Forms.Panel();
            this.lbl_notice = new System.Windows.Forms.Label();
            this.pnl_RecommendApplication = new System.Windows.Forms.Panel();
            this.pnl_application = new System.Windows.Forms.Panel();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.pictureBox32 = new System.Windows.Forms.PictureBox();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.pnl_TaxArea = new System.Windows.Forms.Panel();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pnl_serviceContent = new System.Windows.Forms.Panel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btn_novice_guide = new System.Windows.Forms.PictureBox();
            this.imgbtn_baiWangYun = new System.Windows.Forms.PictureBox();
            this.pnl_kaipiao_old = new System.Windows.Forms.Panel();
            this.btn_loginKpSystem = new System.Windows.Forms.PictureBox();
            this.btn_FocusKp = new System.Windows.Forms.PictureBox();
            this.online_tax = new System.Windows.Forms.TabPage();
            this.panel_recommended_application = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel_onlinetax = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.service = new System.Windows.Forms.TabPage();
            this.panel_servicecentre = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.pic_servicecentre_back = new System.Windows.Forms.PictureBox();
            this.label34 = new System.Windows.Forms.Label();
            this.products = new System.Windows.Forms.TabPage();
            this.panel_product_center = new System.Windows.Forms.Panel();
            this.lbl_pply_enterprise_finance_id = new System.Windows.Forms.Label();
            this.lbl_apply_product_id = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.pic_product_center_back = new System.Windows.Forms.PictureBox();
            this.label35 = new System.Windows.Forms.Label();
            this.notice_list = new System.Windows.Forms.TabPage();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel_new_page = new System.Windows.Forms.Panel();
            this.dgvnewlist = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLinkColumn1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.add_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.webBrowsernews = new System.Windows.Forms.WebBrowser();
            this.panel25 = new System.Windows.Forms.Panel();
            this.pic_new_goback_home = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label36 = new System.Windows.Forms.Label();
            this.online_payment = new System.Windows.Forms.TabPage();
            this.panel37 = new System.Windows.Forms.Panel();
            this.tbc_onlinePayment = new System.Windows.Forms.TabControl();
            this.payment_step1 = new System.Windows.Forms.TabPage();
            this.ckb_agree = new System.Windows.Forms.CheckBox();
            this.pnl_productList = new System.Windows.Forms.Panel();
            this.pictureBox40 = new System.Windows.Forms.PictureBox();
            this.label55 = new System.Windows.Forms.Label();
            this.lbl_Pay_TaxNumber = new System.Windows.Forms.Label();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.label44 = new System.Windows.Forms.Label();
            this.lbl_Pay_CompanyName = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.label43 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.txt_Pay_CompanyName = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.lbl_Pay_Amount = new System.Windows.Forms.Label();
            this.btn_submitPayment = new System.Windows.Forms.PictureBox();
            this.pictureBox52 = new System.Windows.Forms.PictureBox();
            this.label45 = new System.Windows.Forms.Label();
            this.payment_step2 = new System.Windows.Forms.TabPage();
            this.panel40 = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.pic_pay_img_code = new System.Windows.Forms.PictureBox();
            this.pictureBox55 = new System.Windows.Forms.PictureBox();
            this.payment_step3 = new System.Windows.Forms.TabPage();
            this.pictureBox58 = new System.Windows.Forms.PictureBox();
            this.panel41 = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.pictureBox57 = new System.Windows.Forms.PictureBox();
            this.panel49 = new System.Windows.Forms.Panel();
            this.pictureBox54 = new System.Windows.Forms.PictureBox();
            this.label47 = new System.Windows.Forms.Label();
            this.my_ticket = new System.Windows.Forms.TabPage();
            this.panel42 = new System.Windows.Forms.Panel();
            this.panel43 = new System.Windows.Forms.Panel();
            this.dgvmyinvoicelist = new System.Windows.Forms.DataGridView();
            this.key = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.KPRQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GMF_MC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GMF_NSRSBH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XSF_MC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XSF_NSRSBH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FP_DM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FP_HM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JSHJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORDER_NUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PDF_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtSaveTextBox = new System.Windows.Forms.TextBox();
            this.pic_invoice_download = new System.Windows.Forms.PictureBox();
            this.pic_invoice_seach = new System.Windows.Forms.PictureBox();
            this.lbl_invoices_link = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.panel55 = new System.Windows.Forms.Panel();
            this.pic_invoice_back = new System.Windows.Forms.PictureBox();
            this.label56 = new System.Windows.Forms.Label();
            this.intelligent_code = new System.Windows.Forms.TabPage();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.mange_payment = new System.Windows.Forms.TabPage();
            this.panel15 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel30 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.txt_mange_pwd = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txt_mange_user_name = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_man_pay_remark = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_man_pay_amount = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_man_pay_address = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_man_pay_tax = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_man_pay_tel = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_man_pay_CompanyName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.rdo_pay_wx = new System.Windows.Forms.RadioButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel28 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.pic_man_pay_img_code = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.panel29 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.qiyejinrong = new System.Windows.Forms.TabPage();
            this.panel_enterprise_finance = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.panel31 = new System.Windows.Forms.Panel();
            this.pic_enterprise_finance_back = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tabreduction = new System.Windows.Forms.TabPage();
            this.panel27 = new System.Windows.Forms.Panel();
            this.btn_CloudRestore = new System.Windows.Forms.Button();
            this.btn_LocalRestore = new System.Windows.Forms.Button();
            this.tabManReduction = new System.Windows.Forms.TabControl();
            this.Local_Restore = new System.Windows.Forms.TabPage();
            this.panel_reduction_pagelist = new System.Windows.Forms.Panel();
            this.Dvg_Backup_list = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companytax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.back_file_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.huanyuan = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Cloud_end_reduction = new System.Windows.Forms.TabPage();
            this.Dvg_Backup_yunduan_list = new System.Windows.Forms.DataGridView();
            this.dataGridViewLinkColumn3 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel32 = new System.Windows.Forms.Panel();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.label31 = new System.Windows.Forms.Label();
            this.newpage = new System.Windows.Forms.TabPage();
            this.panel_enterprise = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label38 = new System.Windows.Forms.Label();
            this.services_detail = new System.Windows.Forms.TabPage();
            this.pnl_erweima = new System.Windows.Forms.Panel();
            this.lbl_ZiXun_TiShi = new System.Windows.Forms.Label();
            this.img_erweima = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_fenxiang = new System.Windows.Forms.PictureBox();
            this.btn_weixin = new System.Windows.Forms.PictureBox();
            this.btn_qq = new System.Windows.Forms.PictureBox();
            this.webBrowser_servicecentre = new System.Windows.Forms.WebBrowser();
            this.panel48 = new System.Windows.Forms.Panel();
            this.pic_enterprise_back = new System.Windows.Forms.PictureBox();
            this.label60 = new System.Windows.Forms.Label();
            this.CompanyCenter = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_Taxation = new System.Windows.Forms.Label();
            this.lbl_PlateNumber = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.label54 = new System.Windows.Forms.Label();
            this.pnl_service_list = new System.Windows.Forms.Panel();
            this.teturn_home = new System.Windows.Forms.PictureBox();
            this.lbl_info = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.panel53 = new System.Windows.Forms.Panel();
            this.txt_qq = new System.Windows.Forms.TextBox();
            this.panel56 = new System.Windows.Forms.Panel();
            this.txt_code = new System.Windows.Forms.TextBox();
            this.panel61 = new System.Windows.Forms.Panel();
            this.txt_mobile = new System.Windows.Forms.TextBox();
            this.panel62 = new System.Windows.Forms.Panel();
            this.txt_Name = new System.Windows.Forms.TextBox();
            this.btn_sendMsg = new System.Windows.Forms.Button();
            this.btn_submit = new System.Windows.Forms.PictureBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.panel_invoice = new System.Windows.Forms.Panel();
            this.btn_Recovery = new System.Windows.Forms.PictureBox();
            this.btn_QueryInvoice = new System.Windows.Forms.PictureBox();
            this.lbl_ExpDate = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.lbl_Amount = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.lbl_CompanyTaxNo_CompanyCenter = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.lbl_CompanyName_CompanyCenter = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.notify = new System.Windows.Forms.TabPage();
            this.panel33 = new System.Windows.Forms.Panel();
            this.dgv_notify_list = new System.Windows.Forms.Panel();
            this.webB_notify = new System.Windows.Forms.WebBrowser();
            this.panel_notify_page = new System.Windows.Forms.Panel();
            this.panel45 = new System.Windows.Forms.Panel();
            this.pic_read_notify = new System.Windows.Forms.PictureBox();
            this.pic_notify_list_back = new System.Windows.Forms.PictureBox();
            this.pic_notify_show_back = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.aboutUs = new System.Windows.Forms.TabPage();
            this.panel12 = new System.Windows.Forms.Panel();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.wb_about = new System.Windows.Forms.WebBrowser();
            this.panel20 = new System.Windows.Forms.Panel();
            this.lbl_user_account = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.img_gongzhonghao = new System.Windows.Forms.PictureBox();
            this.lbl_ServiceTel = new System.Windows.Forms.Label();
            this.lbl_ServiceUrl = new System.Windows.Forms.Label();
            this.lbl_ServiceCompany = new System.Windows.Forms.Label();
            this.btn_memberCenter = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_onlinePayment = new System.Windows.Forms.PictureBox();
            this.btn_BangWoBa = new System.Windows.Forms.PictureBox();
            this.lbl_CompanyName = new System.Windows.Forms.Label();
            this.lbl_TaxNumber = new System.Windows.Forms.Label();
            this.area_top_menu = new System.Windows.Forms.Panel();
            this.panelclicknum = new System.Windows.Forms.Panel();
            this.lba_ver = new System.Windows.Forms.Label();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_menu_about = new System.Windows.Forms.PictureBox();
            this.btn_product = new System.Windows.Forms.PictureBox();
            this.btn_home = new System.Windows.Forms.PictureBox();
            this.btn_close = new System.Windows.Forms.PictureBox();
            this.btn_min = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.pnl_main.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.home.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_RecommendApplication.SuspendLayout();
            this.pnl_application.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).BeginInit();
            this.pnl_TaxArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.pnl_serviceContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_novice_guide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgbtn_baiWangYun)).BeginInit();
            this.pnl_kaipiao_old.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_loginKpSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_FocusKp)).BeginInit();
            this.online_tax.SuspendLayout();
            this.panel_recommended_application.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel16.SuspendLayout();
            this.service.SuspendLayout();
            this.panel_servicecentre.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_servicecentre_back)).BeginInit();
            this.products.SuspendLayout();
            this.panel_product_center.SuspendLayout();
            this.panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_product_center_back)).BeginInit();
            this.notice_list.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvnewlist)).BeginInit();
            this.panel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_new_goback_home)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.online_payment.SuspendLayout();
            this.panel37.SuspendLayout();
            this.tbc_onlinePayment.SuspendLayout();
            this.payment_step1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_submitPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox52)).BeginInit();
            this.payment_step2.SuspendLayout();
            this.panel40.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pay_img_code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox55)).BeginInit();
            this.payment_step3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox58)).BeginInit();
            this.panel41.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox57)).BeginInit();
            this.panel49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox54)).BeginInit();
            this.my_ticket.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel43.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmyinvoicelist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_invoice_download)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_invoice_seach)).BeginInit();
            this.panel55.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_invoice_back)).BeginInit();
            this.intelligent_code.SuspendLayout();
            this.mange_payment.SuspendLayout();
            this.panel15.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel30.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_man_pay_img_code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panel29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.panel18.SuspendLayout();
            this.qiyejinrong.SuspendLayout();
            this.panel_enterprise_finance.SuspendLayout();
            this.panel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_enterprise_finance_back)).BeginInit();
            this.tabreduction.SuspendLayout();
            this.panel27.SuspendLayout();
            this.tabManReduction.SuspendLayout();
            this.Local_Restore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dvg_Backup_list)).BeginInit();
            this.Cloud_end_reduction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dvg_Backup_yunduan_list)).BeginInit();
            this.panel32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            this.newpage.SuspendLayout();
            this.panel_enterprise.SuspendLayout();
            this.panel34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.services_detail.SuspendLayout();
            this.pnl_erweima.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_erweima)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_fenxiang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_weixin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_qq)).BeginInit();
            this.panel48.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_enterprise_back)).BeginInit();
            this.CompanyCenter.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teturn_home)).BeginInit();
            this.panel53.SuspendLayout();
            this.panel56.SuspendLayout();
            this.panel61.SuspendLayout();
            this.panel62.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_submit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Recovery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_QueryInvoice)).BeginInit();
            this.panel8.SuspendLayout();
            this.notify.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_read_notify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_notify_list_back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_notify_show_back)).BeginInit();
            this.aboutUs.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            this.panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_gongzhonghao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_onlinePayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_BangWoBa)).BeginInit();
            this.area_top_menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_menu_about)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_product)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_home)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.pnl_main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl_main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_main.Controls.Add(this.MainTabControl);
            this.pnl_main.Controls.Add(this.panel20);
            this.pnl_main.Controls.Add(this.area_top_menu);
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.Size = new System.Drawing.Size(1200, 700);
            this.pnl_main.TabIndex = 0;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.MainTabControl.Controls.Add(this.home);
            this.MainTabControl.Controls.Add(this.online_tax);
            this.MainTabControl.Controls.Add(this.service);
            this.MainTabControl.Controls.Add(this.products);
            this.MainTabControl.Controls.Add(this.notice_list);
            this.MainTabControl.Controls.Add(this.online_payment);
            this.MainTabControl.Controls.Add(this.my_ticket);
            this.MainTabControl.Controls.Add(this.intelligent_code);
            this.MainTabControl.Controls.Add(this.mange_payment);
            this.MainTabControl.Controls.Add(this.qiyejinrong);
            this.MainTabControl.Controls.Add(this.tabreduction);
            this.MainTabControl.Controls.Add(this.newpage);
            this.MainTabControl.Controls.Add(this.services_detail);
            this.MainTabControl.Controls.Add(this.CompanyCenter);
            this.MainTabControl.Controls.Add(this.notify);
            this.MainTabControl.Controls.Add(this.aboutUs);
            this.MainTabControl.ItemSize = new System.Drawing.Size(0, 1);
            this.MainTabControl.Location = new System.Drawing.Point(209, 85);
            this.MainTabControl.Margin = new System.Windows.Forms.Padding(0);
            this.MainTabControl.Multiline = true;
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(980, 609);
            this.MainTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.MainTabControl.TabIndex = 2;
            this.MainTabControl.SelectedIndexChanged += new System.EventHandler(this.MainTabControl_SelectedIndexChanged);
            // 
            // home
            // 
            this.home.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.home.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.home.Controls.Add(this.panel11);
            this.home.Controls.Add(this.panel10);
            this.home.Controls.Add(this.pnl_content);
            this.home.Controls.Add(this.pnl_RecommendApplication);
            this.home.Controls.Add(this.pnl_TaxArea);
            this.home.Controls.Add(this.panel5);
            this.home.Location = new System.Drawing.Point(4, 5);
            this.home.Name = "home";
            this.home.Padding = new System.Windows.Forms.Padding(3);
            this.home.Size = new System.Drawing.Size(972, 600);
            this.home.TabIndex = 0;
            this.home.Text = "首页";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.White;
            this.panel11.Controls.Add(this.panel_index_pic_list);
            this.panel11.Location = new System.Drawing.Point(0, 495);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(972, 105);
            this.panel11.TabIndex = 23;
            // 
            // panel_index_pic_list
            // 
            this.panel_index_pic_list.BackColor = System.Drawing.Color.White;
            this.panel_index_pic_list.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_index_pic_list.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_index_pic_list.Location = new System.Drawing.Point(10, 8);
            this.panel_index_pic_list.Name = "panel_index_pic_list";
            this.panel_index_pic_list.Size = new System.Drawing.Size(945, 90);
            this.panel_index_pic_list.TabIndex = 7;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Controls.Add(this.lbl_UnreadMessages_Number);
            this.panel10.Location = new System.Drawing.Point(659, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(313, 30);
            this.panel10.TabIndex = 22;
            // 
            // lbl_UnreadMessages_Number
            // 
            this.lbl_UnreadMessages_Number.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_UnreadMessages_Number.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl_UnreadMessages_Number.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(97)))), ((int)(((byte)(35)))));
            this.lbl_UnreadMessages_Number.Location = new System.Drawing.Point(199, 4);
            this.lbl_UnreadMessages_Number.Name = "lbl_UnreadMessages_Number";
            this.lbl_UnreadMessages_Number.Size = new System.Drawing.Size(112, 22);
            this.lbl_UnreadMessages_Number.TabIndex = 8;
            this.lbl_UnreadMessages_Number.Text = "通知公告（0）";
            this.lbl_UnreadMessages_Number.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_UnreadMessages_Number.Click += new System.EventHandler(this.ImgNoticeMore_Click);
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.White;
            this.pnl_content.Controls.Add(this.lbl_notice);
            this.pnl_content.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.Size = new System.Drawing.Size(660, 30);
            this.pnl_content.TabIndex = 21;
            this.pnl_content.Visible = false;
            // 
            // lbl_notice
            // 
            this.lbl_notice.AutoSize = true;
            this.lbl_notice.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl_notice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(97)))), ((int)(((byte)(35)))));
            this.lbl_notice.Location = new System.Drawing.Point(15, 6);
            this.lbl_notice.Name = "lbl_notice";
            this.lbl_notice.Size = new System.Drawing.Size(33, 19);
            this.lbl_notice.TabIndex = 5;
            this.lbl_notice.Text = "----";
            // 
            // pnl_RecommendApplication
            // 
            this.pnl_RecommendApplication.BackColor = System.Drawing.Color.White;
            this.pnl_RecommendApplication.Controls.Add(this.pnl_application);
            this.pnl_RecommendApplication.Controls.Add(this.pictureBox33);
            this.pnl_RecommendApplication.Location = new System.Drawing.Point(680, 35);
            this.pnl_RecommendApplication.Name = "pnl_RecommendApplication";
            this.pnl_RecommendApplication.Size = new System.Drawing.Size(290, 450);
            this.pnl_RecommendApplication.TabIndex = 17;
            // 
            // pnl_application
            // 
            this.pnl_application.Controls.Add(this.pictureBox19);
            this.pnl_application.Controls.Add(this.pictureBox21);
            this.pnl_application.Controls.Add(this.pictureBox22);
            this.pnl_application.Controls.Add(this.pictureBox23);
            this.pnl_application.Controls.Add(this.pictureBox25);
            this.pnl_application.Controls.Add(this.pictureBox26);
            this.pnl_application.Controls.Add(this.pictureBox29);
            this.pnl_application.Controls.Add(this.pictureBox30);
            this.pnl_application.Controls.Add(this.pictureBox31);
            this.pnl_application.Controls.Add(this.pictureBox32);
            this.pnl_application.Location = new System.Drawing.Point(15, 40);
            this.pnl_application.Name = "pnl_application";
            this.pnl_application.Size = new System.Drawing.Size(260, 410);
            this.pnl_application.TabIndex = 8;
            // 
            // pictureBox19
            // 
            this.pictureBox19.Location = new System.Drawing.Point(135, 328);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(125, 72);
            this.pictureBox19.TabIndex = 9;
            this.pictureBox19.TabStop = false;
            // 
            // pictureBox21
            // 
            this.pictureBox21.Location = new System.Drawing.Point(0, 328);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(125, 72);
            this.pictureBox21.TabIndex = 8;
            this.pictureBox21.TabStop = false;
            // 
            // pictureBox22
            // 
            this.pictureBox22.Location = new System.Drawing.Point(135, 246);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(125, 72);
            this.pictureBox22.TabIndex = 7;
            this.pictureBox22.TabStop = false;
            // 
            // pictureBox23
            // 
            this.pictureBox23.Location = new System.Drawing.Point(0, 246);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(125, 72);
            this.pictureBox23.TabIndex = 6;
            this.pictureBox23.TabStop = false;
            // 
            // pictureBox25
            // 
            this.pictureBox25.Location = new System.Drawing.Point(135, 164);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(125, 72);
            this.pictureBox25.TabIndex = 5;
            this.pictureBox25.TabStop = false;
            // 
            // pictureBox26
            // 
            this.pictureBox26.Location = new System.Drawing.Point(0, 164);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(125, 72);
            this.pictureBox26.TabIndex = 4;
            this.pictureBox26.TabStop = false;
            // 
            // pictureBox29
            // 
            this.pictureBox29.Location = new System.Drawing.Point(135, 82);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(125, 72);
            this.pictureBox29.TabIndex = 3;
            this.pictureBox29.TabStop = false;
            // 
            // pictureBox30
            // 
            this.pictureBox30.Location = new System.Drawing.Point(0, 82);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new System.Drawing.Size(125, 72);
            this.pictureBox30.TabIndex = 2;
            this.pictureBox30.TabStop = false;
            // 
            // pictureBox31
            // 
            this.pictureBox31.Location = new System.Drawing.Point(135, 0);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new System.Drawing.Size(125, 72);
            this.pictureBox31.TabIndex = 1;
            this.pictureBox31.TabStop = false;
            // 
            // pictureBox32
            // 
            this.pictureBox32.Location = new System.Drawing.Point(0, 0);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new System.Drawing.Size(125, 72);
            this.pictureBox32.TabIndex = 0;
            this.pictureBox32.TabStop = false;
            // 
            // pictureBox33
            // 
            this.pictureBox33.Image = global::EVLALIO.GalviVan.Properties.Resources.title_application;
            this.pictureBox33.Location = new System.Drawing.Point(15, 5);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new System.Drawing.Size(110, 30);
            this.pictureBox33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox33.TabIndex = 7;
            this.pictureBox33.TabStop = false;
            // 
            // pnl_TaxArea
            // 
            this.pnl_TaxArea.BackColor = System.Drawing.Color.White;
            this.pnl_TaxArea.Controls.Add(this.pictureBox11);
            this.pnl_TaxArea.Controls.Add(this.pnl_serviceContent);
            this.pnl_TaxArea.Location = new System.Drawing.Point(0, 285);
            this.pnl_TaxArea.Name = "pnl_TaxArea";
            this.pnl_TaxArea.Size = new System.Drawing.Size(660, 200);
            this.pnl_TaxArea.TabIndex = 16;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = global::EVLALIO.GalviVan.Properties.Resources.title_service;
            this.pictureBox11.Location = new System.Drawing.Point(10, 5);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(110, 30);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox11.TabIndex = 6;
            this.pictureBox11.TabStop = false;
            // 
            // pnl_serviceContent
            // 
            this.pnl_serviceContent.Controls.Add(this.pictureBox12);
            this.pnl_serviceContent.Controls.Add(this.pictureBox14);
            this.pnl_serviceContent.Controls.Add(this.pictureBox15);
            this.pnl_serviceContent.Controls.Add(this.pictureBox16);
            this.pnl_serviceContent.Controls.Add(this.pictureBox17);
            this.pnl_serviceContent.Location = new System.Drawing.Point(10, 35);
            this.pnl_serviceContent.Name = "pnl_serviceContent";
            this.pnl_serviceContent.Size = new System.Drawing.Size(640, 165);
            this.pnl_serviceContent.TabIndex = 5;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Location = new System.Drawing.Point(0, 10);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(120, 145);
            this.pictureBox12.TabIndex = 0;
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Location = new System.Drawing.Point(520, 10);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(120, 145);
            this.pictureBox14.TabIndex = 4;
            this.pictureBox14.TabStop = false;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Location = new System.Drawing.Point(130, 10);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(120, 145);
            this.pictureBox15.TabIndex = 1;
            this.pictureBox15.TabStop = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.Location = new System.Drawing.Point(390, 10);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(120, 145);
            this.pictureBox16.TabIndex = 3;
            this.pictureBox16.TabStop = false;
            // 
            // pictureBox17
            // 
            this.pictureBox17.Location = new System.Drawing.Point(260, 10);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(120, 145);
            this.pictureBox17.TabIndex = 2;
            this.pictureBox17.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.pnl_kaipiao_old);
            this.panel5.Location = new System.Drawing.Point(0, 35);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(660, 240);
            this.panel5.TabIndex = 10;
            // 
            // panel6
            // 
            this.panel6.BackgroundImage = global::EVLALIO.GalviVan.Properties.Resources.colud_kaipiao;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel6.Controls.Add(this.btn_novice_guide);
            this.panel6.Controls.Add(this.imgbtn_baiWangYun);
            this.panel6.Location = new System.Drawing.Point(10, 10);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(460, 220);
            this.panel6.TabIndex = 3;
            // 
            // btn_novice_guide
            // 
            this.btn_novice_guide.BackColor = System.Drawing.Color.Transparent;
            this.btn_novice_guide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_novice_guide.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_novice_guide;
            this.btn_novice_guide.Location = new System.Drawing.Point(310, 145);
            this.btn_novice_guide.Name = "btn_novice_guide";
            this.btn_novice_guide.Size = new System.Drawing.Size(58, 34);
            this.btn_novice_guide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_novice_guide.TabIndex = 1;
            this.btn_novice_guide.TabStop = false;
            this.btn_novice_guide.Click += new System.EventHandler(this.btn_novice_guide_Click);
            // 
            // imgbtn_baiWangYun
            // 
            this.imgbtn_baiWangYun.BackColor = System.Drawing.Color.Transparent;
            this.imgbtn_baiWangYun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgbtn_baiWangYun.Image = global::EVLALIO.GalviVan.Properties.Resources.imgbtn_baiWangYun;
            this.imgbtn_baiWangYun.Location = new System.Drawing.Point(148, 129);
            this.imgbtn_baiWangYun.Name = "imgbtn_baiWangYun";
            this.imgbtn_baiWangYun.Size = new System.Drawing.Size(160, 50);
            this.imgbtn_baiWangYun.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgbtn_baiWangYun.TabIndex = 0;
            this.imgbtn_baiWangYun.TabStop = false;
            this.imgbtn_baiWangYun.Click += new System.EventHandler(this.imgbtn_baiWangYun_Click);
            // 
            // pnl_kaipiao_old
            // 
            this.pnl_kaipiao_old.BackgroundImage = global::EVLALIO.GalviVan.Properties.Resources.tradition_kaipiao;
            this.pnl_kaipiao_old.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnl_kaipiao_old.Controls.Add(this.btn_loginKpSystem);
            this.pnl_kaipiao_old.Controls.Add(this.btn_FocusKp);
            this.pnl_kaipiao_old.Location = new System.Drawing.Point(480, 10);
            this.pnl_kaipiao_old.Name = "pnl_kaipiao_old";
            this.pnl_kaipiao_old.Size = new System.Drawing.Size(170, 220);
            this.pnl_kaipiao_old.TabIndex = 2;
            // 
            // btn_loginKpSystem
            // 
            this.btn_loginKpSystem.BackColor = System.Drawing.Color.Transparent;
            this.btn_loginKpSystem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_loginKpSystem.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_login_taxSystem_new;
            this.btn_loginKpSystem.Location = new System.Drawing.Point(30, 112);
            this.btn_loginKpSystem.Name = "btn_loginKpSystem";
            this.btn_loginKpSystem.Size = new System.Drawing.Size(110, 50);
            this.btn_loginKpSystem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_loginKpSystem.TabIndex = 1;
            this.btn_loginKpSystem.TabStop = false;
            this.btn_loginKpSystem.Click += new System.EventHandler(this.btn_loginKpSystem_Click);
            // 
            // btn_FocusKp
            // 
            this.btn_FocusKp.BackColor = System.Drawing.Color.Transparent;
            this.btn_FocusKp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_FocusKp.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_uk_web;
            this.btn_FocusKp.Location = new System.Drawing.Point(30, 172);
            this.btn_FocusKp.Name = "btn_FocusKp";
            this.btn_FocusKp.Size = new System.Drawing.Size(110, 25);
            this.btn_FocusKp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_FocusKp.TabIndex = 0;
            this.btn_FocusKp.TabStop = false;
            this.btn_FocusKp.Click += new System.EventHandler(this.btn_ofd_Click);
            // 
            // online_tax
            // 
            this.online_tax.BackColor = System.Drawing.Color.White;
            this.online_tax.Controls.Add(this.panel_recommended_application);
            this.online_tax.Controls.Add(this.panel3);
            this.online_tax.Location = new System.Drawing.Point(4, 5);
            this.online_tax.Name = "online_tax";
            this.online_tax.Padding = new System.Windows.Forms.Padding(3);
            this.online_tax.Size = new System.Drawing.Size(972, 600);
            this.online_tax.TabIndex = 1;
            this.online_tax.Text = "网上办税";
            // 
            // panel_recommended_application
            // 
            this.panel_recommended_application.BackColor = System.Drawing.Color.White;
            this.panel_recommended_application.Controls.Add(this.panel17);
            this.panel_recommended_application.Location = new System.Drawing.Point(14, 364);
            this.panel_recommended_application.Name = "panel_recommended_application";
            this.panel_recommended_application.Size = new System.Drawing.Size(909, 205);
            this.panel_recommended_application.TabIndex = 1;
            // 
            // panel17
            // 
            this.panel17.BackgroundImage = global::EVLALIO.GalviVan.Properties.Resources.line4;
            this.panel17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel17.Controls.Add(this.label33);
            this.panel17.Location = new System.Drawing.Point(20, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(827, 40);
            this.panel17.TabIndex = 1;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))));
            this.label33.Location = new System.Drawing.Point(5, 10);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(73, 20);
            this.label33.TabIndex = 3;
            this.label33.Text = "推荐应用";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.panel_onlinetax);
            this.panel3.Controls.Add(this.panel16);
            this.panel3.Location = new System.Drawing.Point(14, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(909, 330);
            this.panel3.TabIndex = 0;
            // 
            // panel_onlinetax
            // 
            this.panel_onlinetax.Location = new System.Drawing.Point(20, 46);
            this.panel_onlinetax.Name = "panel_onlinetax";
            this.panel_onlinetax.Size = new System.Drawing.Size(855, 281);
            this.panel_onlinetax.TabIndex = 2;
            // 
            // panel16
            // 
            this.panel16.BackgroundImage = global::EVLALIO.GalviVan.Properties.Resources.line4;
            this.panel16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel16.Controls.Add(this.label32);
            this.panel16.Location = new System.Drawing.Point(20, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(855, 40);
            this.panel16.TabIndex = 0;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))));
            this.label32.Location = new System.Drawing.Point(5, 10);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(73, 20);
            this.label32.TabIndex = 2;
            this.label32.Text = "网上办税";
            // 
            // service
            // 
            this.service.BackColor = System.Drawing.Color.White;
            this.service.Controls.Add(this.panel_servicecentre);
            this.service.Location = new System.Drawing.Point(4, 5);
            this.service.Name = "service";
            this.service.Padding = new System.Windows.Forms.Padding(3);
            this.service.Size = new System.Drawing.Size(972, 600);
            this.service.TabIndex = 2;
            this.service.Text = "财税服务";
            // 
            // panel_servicecentre
            // 
            this.panel_servicecentre.Controls.Add(this.panel19);
            this.panel_servicecentre.Location = new System.Drawing.Point(10, 15);
            this.panel_servicecentre.Name = "panel_servicecentre";
            this.panel_servicecentre.Size = new System.Drawing.Size(960, 550);
            this.panel_servicecentre.TabIndex = 1;
            // 
            // panel19
            // 
            this.panel19.BackgroundImage = global::EVLALIO.GalviVan.Properties.Resources.line4;
            this.panel19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel19.Controls.Add(this.pic_servicecentre_back);
            this.panel19.Controls.Add(this.label34);
            this.panel19.Location = new System.Drawing.Point(10, 0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(940, 40);
            this.panel19.TabIndex = 1;
            // 
            // pic_servicecentre_back
            // 
            this.pic_servicecentre_back.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_back;
            this.pic_servicecentre_back.Location = new System.Drawing.Point(1000, 10);
            this.pic_servicecentre_back.Name = "pic_servicecentre_back";
            this.pic_servicecentre_back.Size = new System.Drawing.Size(100, 30);
            this.pic_servicecentre_back.TabIndex = 3;
            this.pic_servicecentre_back.TabStop = false;
            this.pic_servicecentre_back.Click += new System.EventHandler(this.pic_servicecentre_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))));
            this.label34.Location = new System.Drawing.Point(5, 10);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(201, 20);
            this.label34.TabIndex = 2;
            this.label34.Text = "当前位置：首页》财税服务";
            // 
            // products
            // 
            this.products.BackColor = System.Drawing.Color.White;
            this.products.Controls.Add(this.panel_product_center);
            this.products.Location = new System.Drawing.Point(4, 5);
            this.products.Name = "products";
            this.products.Padding = new System.Windows.Forms.Padding(3);
            this.products.Size = new System.Drawing.Size(972, 600);
            this.products.TabIndex = 3;
            this.products.Text = "产品中心";
            // 
            // panel_product_center
            // 
            this.panel_product_center.Controls.Add(this.lbl_pply_enterprise_finance_id);
            this.panel_product_center.Controls.Add(this.lbl_apply_product_id);
            this.panel_product_center.Controls.Add(this.panel23);
            this.panel_product_center.Location = new System.Drawing.Point(0, 0);
            this.panel_product_center.Name = "panel_product_center";
            this.panel_product_center.Size = new System.Drawing.Size(972, 600);
            this.panel_product_center.TabIndex = 1;
            // 
            // lbl_pply_enterprise_finance_id
            // 
            this.lbl_pply_enterprise_finance_id.AutoSize = true;
            this.lbl_pply_enterprise_finance_id.Location = new System.Drawing.Point(580, 269);
            this.lbl_pply_enterprise_finance_id.Name = "lbl_pply_enterprise_finance_id";
            this.lbl_pply_enterprise_finance_id.Size = new System.Drawing.Size(0, 12);
            this.lbl_pply_enterprise_finance_id.TabIndex = 8;
            this.lbl_pply_enterprise_finance_id.Visible = false;
            // 
            // lbl_apply_product_id
            // 
            this.lbl_apply_product_id.AutoSize = true;
            this.lbl_apply_product_id.Location = new System.Drawing.Point(530, 193);
            this.lbl_apply_product_id.Name = "lbl_apply_product_id";
            this.lbl_apply_product_id.Size = new System.Drawing.Size(0, 12);
            this.lbl_apply_product_id.TabIndex = 7;
            this.lbl_apply_product_id.Visible = false;
            // 
            // panel23
            // 
            this.panel23.BackgroundImage = global::EVLALIO.GalviVan.Properties.Resources.line4;
            this.panel23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel23.Controls.Add(this.pic_product_center_back);
            this.panel23.Controls.Add(this.label35);
            this.panel23.Location = new System.Drawing.Point(10, 0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(950, 40);
            this.panel23.TabIndex = 1;
            // 
            // pic_product_center_back
            // 
            this.pic_product_center_back.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_back;
            this.pic_product_center_back.Location = new System.Drawing.Point(1015, 7);
            this.pic_product_center_back.Name = "pic_product_center_back";
            this.pic_product_center_back.Size = new System.Drawing.Size(100, 30);
            this.pic_product_center_back.TabIndex = 10;
            this.pic_product_center_back.TabStop = false;
            this.pic_product_center_back.Click += new System.EventHandler(this.pic_product_center_back_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))));
            this.label35.Location = new System.Drawing.Point(5, 10);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(201, 20);
            this.label35.TabIndex = 2;
            this.label35.Text = "当前位置：首页》产品中心";
            // 
            // notice_list
            // 
            this.notice_list.BackColor = System.Drawing.Color.White;
            this.notice_list.Controls.Add(this.panel24);
            this.notice_list.Location = new System.Drawing.Point(4, 5);
            this.notice_list.Name = "notice_list";
            this.notice_list.Size = new System.Drawing.Size(972, 600);
            this.notice_list.TabIndex = 5;
            this.notice_list.Text = "通知公告";
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.White;
            this.panel24.Controls.Add(this.panel26);
            this.panel24.Controls.Add(this.panel25);
            this.panel24.Location = new System.Drawing.Point(0, 0);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(972, 600);
            this.panel24.TabIndex = 4;
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.White;
            this.panel26.Controls.Add(this.panel_new_page);
            this.panel26.Controls.Add(this.dgvnewlist);
            this.panel26.Controls.Add(this.webBrowsernews);
            this.panel26.Location = new System.Drawing.Point(10, 40);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(950, 516);
            this.panel26.TabIndex = 1;
            // 
            // panel_new_page
            // 
            this.panel_new_page.Location = new System.Drawing.Point(0, 503);
            this.panel_new_page.Name = "panel_new_page";
            this.panel_new_page.Size = new System.Drawing.Size(950, 50);
            this.panel_new_page.TabIndex = 2;
            // 
            // dgvnewlist
            // 
            this.dgvnewlist.AllowUserToAddRows = false;
            this.dgvnewlist.AllowUserToDeleteRows = false;
            this.dgvnewlist.AllowUserToResizeColumns = false;
            this.dgvnewlist.AllowUserToResizeRows = false;
            this.dgvnewlist.BackgroundColor = System.Drawing.Color.White;
            this.dgvnewlist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvnewlist.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvnewlist.ColumnHeadersHeight = 30;
            this.dgvnewlist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Column1,
            this.dataGridViewLinkColumn1,
            this.add_time});
            this.dgvnewlist.GridColor = System.Drawing.SystemColors.Control;
            this.dgvnewlist.Location = new System.Drawing.Point(0, 3);
            this.dgvnewlist.Name = "dgvnewlist";
            this.dgvnewlist.ReadOnly = true;
            this.dgvnewlist.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvnewlist.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvnewlist.RowHeadersWidth = 40;
            this.dgvnewlist.RowTemplate.Height = 40;
            this.dgvnewlist.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvnewlist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvnewlist.Size = new System.Drawing.Size(950, 494);
            this.dgvnewlist.TabIndex = 14;
            this.dgvnewlist.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvnewlist_CellClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "row_number";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn1.HeaderText = "序号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 80;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "id";
            this.Column1.HeaderText = "id";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // dataGridViewLinkColumn1
            // 
            this.dataGridViewLinkColumn1.DataPropertyName = "title";
            this.dataGridViewLinkColumn1.HeaderText = "通知公告标题";
            this.dataGridViewLinkColumn1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.dataGridViewLinkColumn1.MinimumWidth = 665;
            this.dataGridViewLinkColumn1.Name = "dataGridViewLinkColumn1";
            this.dataGridViewLinkColumn1.ReadOnly = true;
            this.dataGridViewLinkColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLinkColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLinkColumn1.Text = "";
            this.dataGridViewLinkColumn1.Width = 665;
            // 
            // add_time
            // 
            this.add_time.DataPropertyName = "add_time";
            this.add_time.HeaderText = "发布日期";
            this.add_time.MinimumWidth = 200;
            this.add_time.Name = "add_time";
            this.add_time.ReadOnly = true;
            this.add_time.Width = 200;
            // 
            // webBrowsernews
            // 
            this.webBrowsernews.Location = new System.Drawing.Point(0, 0);
            this.webBrowsernews.Name = "webBrowsernews";
            this.webBrowsernews.Size = new System.Drawing.Size(950, 557);
            this.webBrowsernews.TabIndex = 13;
            // 
            // panel25
            // 
            this.panel25.BackgroundImage = global::EVLALIO.GalviVan.Properties.Resources.line4;
            this.panel25.Controls.Add(this.pic_new_goback_home);
            this.panel25.Controls.Add(this.pictureBox5);
            this.panel25.Controls.Add(this.label36);
            this.panel25.Location = new System.Drawing.Point(10, 0);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(950, 40);
            this.panel25.TabIndex = 0;
            // 
            // pic_new_goback_home
            // 
            this.pic_new_goback_home.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_back;
            this.pic_new_goback_home.Location = new System.Drawing.Point(1029, 19);
            this.pic_new_goback_home.Name = "pic_new_goback_home";
            this.pic_new_goback_home.Size = new System.Drawing.Size(100, 29);
            this.pic_new_goback_home.TabIndex = 2;
            this.pic_new_goback_home.TabStop = false;
            this.pic_new_goback_home.Click += new System.EventHandler(this.pic_new_goback_home_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_back;
            this.pictureBox5.Location = new System.Drawing.Point(1029, 19);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(100, 29);
            this.pictureBox5.TabIndex = 1;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label36.Location = new System.Drawing.Point(5, 10);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(201, 20);
            this.label36.TabIndex = 0;
            this.label36.Text = "当前位置：首页》通知公告";
            // 
            // online_payment
            // 
            this.online_payment.BackColor = System.Drawing.Color.White;
            this.online_payment.Controls.Add(this.panel37);
            this.online_payment.Location = new System.Drawing.Point(4, 5);
            this.online_payment.Name = "online_payment";
            this.online_payment.Padding = new System.Windows.Forms.Padding(3);
            this.online_payment.Size = new System.Drawing.Size(972, 600);
            this.online_payment.TabIndex = 6;
            this.online_payment.Text = "网上缴费";
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.White;
            this.panel37.Controls.Add(this.tbc_onlinePayment);
            this.panel37.Controls.Add(this.panel49);
            this.panel37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel37.Location = new System.Drawing.Point(3, 3);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(966, 594);
            this.panel37.TabIndex = 5;
            // 
            // tbc_onlinePayment
            // 
            this.tbc_onlinePayment.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tbc_onlinePayment.Controls.Add(this.payment_step1);
            this.tbc_onlinePayment.Controls.Add(this.payment_step2);
            this.tbc_onlinePayment.Controls.Add(this.payment_step3);
            this.tbc_onlinePayment.ItemSize = new System.Drawing.Size(0, 1);
            this.tbc_onlinePayment.Location = new System.Drawing.Point(10, 42);
            this.tbc_onlinePayment.Name = "tbc_onlinePayment";
            this.tbc_onlinePayment.SelectedIndex = 0;
            this.tbc_onlinePayment.Size = new System.Drawing.Size(950, 541);
            this.tbc_onlinePayment.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tbc_onlinePayment.TabIndex = 0;
            // 
            // payment_step1
            // 
            this.payment_step1.BackColor = System.Drawing.Color.White;
            this.payment_step1.Controls.Add(this.ckb_agree);
            this.payment_step1.Controls.Add(this.pnl_productList);
            this.payment_step1.Controls.Add(this.pictureBox40);
            this.payment_step1.Controls.Add(this.label55);
            this.payment_step1.Controls.Add(this.lbl_Pay_TaxNumber);
            this.payment_step1.Controls.Add(this.pictureBox28);
            this.payment_step1.Controls.Add(this.label44);
            this.payment_step1.Controls.Add(this.lbl_Pay_CompanyName);
            this.payment_step1.Controls.Add(this.label59);
            this.payment_step1.Controls.Add(this.pictureBox24);
            this.payment_step1.Controls.Add(this.label43);
            this.payment_step1.Controls.Add(this.panel9);
            this.payment_step1.Controls.Add(this.label42);
            this.payment_step1.Controls.Add(this.lbl_Pay_Amount);
            this.payment_step1.Controls.Add(this.btn_submitPayment);
            this.payment_step1.Controls.Add(this.pictureBox52);
            this.payment_step1.Controls.Add(this.label45);
            this.payment_step1.Location = new System.Drawing.Point(4, 5);
            this.payment_step1.Name = "payment_step1";
            this.payment_step1.Padding = new System.Windows.Forms.Padding(3);
            this.payment_step1.Size = new System.Drawing.Size(942, 532);
            this.payment_step1.TabIndex = 0;
            this.payment_step1.Text = "核对单位信息";
            // 
            // ckb_agree
            // 
            this.ckb_agree.AutoSize = true;
            this.ckb_agree.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ckb_agree.Location = new System.Drawing.Point(611, 452);
            this.ckb_agree.Name = "ckb_agree";
            this.ckb_agree.Size = new System.Drawing.Size(84, 24);
            this.ckb_agree.TabIndex = 25;
            this.ckb_agree.Text = "缴费须知";
            this.ckb_agree.UseVisualStyleBackColor = true;
            this.ckb_agree.CheckedChanged += new System.EventHandler(this.ckb_agree_CheckedChanged);
            // 
            // pnl_productList
            // 
            this.pnl_productList.Location = new System.Drawing.Point(30, 266);
            this.pnl_productList.Name = "pnl_productList";
            this.pnl_productList.Size = new System.Drawing.Size(886, 150);
            this.pnl_productList.TabIndex = 24;
            this.pnl_productList.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_productList_Paint);
            // 
            // pictureBox40
            // 
            this.pictureBox40.Image = global::EVLALIO.GalviVan.Properties.Resources.bg_point;
            this.pictureBox40.Location = new System.Drawing.Point(30, 234);
            this.pictureBox40.Name = "pictureBox40";
            this.pictureBox40.Size = new System.Drawing.Size(20, 20);
            this.pictureBox40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox40.TabIndex = 23;
            this.pictureBox40.TabStop = false;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label55.Location = new System.Drawing.Point(52, 237);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(63, 14);
            this.label55.TabIndex = 22;
            this.label55.Text = "缴费项目";
            // 
            // lbl_Pay_TaxNumber
            // 
            this.lbl_Pay_TaxNumber.AutoSize = true;
            this.lbl_Pay_TaxNumber.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl_Pay_TaxNumber.Location = new System.Drawing.Point(589, 195);
            this.lbl_Pay_TaxNumber.Name = "lbl_Pay_TaxNumber";
            this.lbl_Pay_TaxNumber.Size = new System.Drawing.Size(72, 16);
            this.lbl_Pay_TaxNumber.TabIndex = 5;
            this.lbl_Pay_TaxNumber.Text = "————";
            // 
            // pictureBox28
            // 
            this.pictureBox28.Image = global::EVLALIO.GalviVan.Properties.Resources.bg_point;
            this.pictureBox28.Location = new System.Drawing.Point(30, 160);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(20, 20);
            this.pictureBox28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox28.TabIndex = 21;
            this.pictureBox28.TabStop = false;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label44.Location = new System.Drawing.Point(484, 195);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(88, 16);
            this.label44.TabIndex = 1;
            this.label44.Text = "企业税号：";
            this.label44.Click += new System.EventHandler(this.label44_Click);
            // 
            // lbl_Pay_CompanyName
            // 
            this.lbl_Pay_CompanyName.AutoSize = true;
            this.lbl_Pay_CompanyName.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl_Pay_CompanyName.Location = new System.Drawing.Point(157, 195);
            this.lbl_Pay_CompanyName.Name = "lbl_Pay_CompanyName";
            this.lbl_Pay_CompanyName.Size = new System.Drawing.Size(72, 16);
            this.lbl_Pay_CompanyName.TabIndex = 4;
            this.lbl_Pay_CompanyName.Text = "————";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label59.Location = new System.Drawing.Point(52, 163);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(91, 14);
            this.label59.TabIndex = 20;
            this.label59.Text = "核对单位信息";
            // 
            // pictureBox24
            // 
            this.pictureBox24.Image = global::EVLALIO.GalviVan.Properties.Resources.bg_line;
            this.pictureBox24.Location = new System.Drawing.Point(27, 141);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(885, 1);
            this.pictureBox24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox24.TabIndex = 14;
            this.pictureBox24.TabStop = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label43.Location = new System.Drawing.Point(52, 195);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(88, 16);
            this.label43.TabIndex = 0;
            this.label43.Text = "单位名称：";
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.txt_Pay_CompanyName);
            this.panel9.Location = new System.Drawing.Point(316, 82);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(445, 41);
            this.panel9.TabIndex = 6;
            // 
            // txt_Pay_CompanyName
            // 
            this.txt_Pay_CompanyName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Pay_CompanyName.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txt_Pay_CompanyName.Location = new System.Drawing.Point(8, 11);
            this.txt_Pay_CompanyName.Name = "txt_Pay_CompanyName";
            this.txt_Pay_CompanyName.Size = new System.Drawing.Size(429, 19);
            this.txt_Pay_CompanyName.TabIndex = 4;
            this.txt_Pay_CompanyName.TextChanged += new System.EventHandler(this.txt_Pay_CompanyName_TextChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label42.Location = new System.Drawing.Point(129, 94);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(176, 16);
            this.label42.TabIndex = 3;
            this.label42.Text = "单位名称 / 单位税号：";
            // 
            // lbl_Pay_Amount
            // 
            this.lbl_Pay_Amount.AutoSize = true;
            this.lbl_Pay_Amount.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl_Pay_Amount.Location = new System.Drawing.Point(132, 456);
            this.lbl_Pay_Amount.Name = "lbl_Pay_Amount";
            this.lbl_Pay_Amount.Size = new System.Drawing.Size(72, 16);
            this.lbl_Pay_Amount.TabIndex = 5;
            this.lbl_Pay_Amount.Text = "————";
            // 
            // btn_submitPayment
            // 
            this.btn_submitPayment.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_payment;
            this.btn_submitPayment.Location = new System.Drawing.Point(701, 440);
            this.btn_submitPayment.Name = "btn_submitPayment";
            this.btn_submitPayment.Size = new System.Drawing.Size(220, 40);
            this.btn_submitPayment.TabIndex = 2;
            this.btn_submitPayment.TabStop = false;
            this.btn_submitPayment.Click += new System.EventHandler(this.btn_submitPayment_Click);
            // 
            // pictureBox52
            // 
            this.pictureBox52.Image = global::EVLALIO.GalviVan.Properties.Resources.online_payment_step1;
            this.pictureBox52.Location = new System.Drawing.Point(100, 10);
            this.pictureBox52.Name = "pictureBox52";
            this.pictureBox52.Size = new System.Drawing.Size(732, 50);
            this.pictureBox52.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox52.TabIndex = 0;
            this.pictureBox52.TabStop = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label45.Location = new System.Drawing.Point(27, 456);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(104, 16);
            this.label45.TabIndex = 2;
            this.label45.Text = "金      额：";
            // 
            // payment_step2
            // 
            this.payment_step2.BackColor = System.Drawing.Color.White;
            this.payment_step2.Controls.Add(this.panel40);
            this.payment_step2.Controls.Add(this.pictureBox55);
            this.payment_step2.Location = new System.Drawing.Point(4, 5);
            this.payment_step2.Name = "payment_step2";
            this.payment_step2.Padding = new System.Windows.Forms.Padding(3);
            this.payment_step2.Size = new System.Drawing.Size(942, 532);
            this.payment_step2.TabIndex = 1;
            this.payment_step2.Text = "立即支付";
            // 
            // panel40
            // 
            this.panel40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panel40.Controls.Add(this.label48);
            this.panel40.Controls.Add(this.pic_pay_img_code);
            this.panel40.Location = new System.Drawing.Point(255, 113);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(450, 280);
            this.panel40.TabIndex = 2;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label48.Location = new System.Drawing.Point(106, 245);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(264, 16);
            this.label48.TabIndex = 1;
            this.label48.Text = "请使用“微信”扫描二维码进行支付";
            this.label48.Click += new System.EventHandler(this.label48_Click);
            // 
            // pic_pay_img_code
            // 
            this.pic_pay_img_code.Location = new System.Drawing.Point(136, 19);
            this.pic_pay_img_code.Name = "pic_pay_img_code";
            this.pic_pay_img_code.Size = new System.Drawing.Size(200, 200);
            this.pic_pay_img_code.TabIndex = 0;
            this.pic_pay_img_code.TabStop = false;
            // 
            // pictureBox55
            // 
            this.pictureBox55.Image = global::EVLALIO.GalviVan.Properties.Resources.online_payment_step2;
            this.pictureBox55.Location = new System.Drawing.Point(100, 10);
            this.pictureBox55.Name = "pictureBox55";
            this.pictureBox55.Size = new System.Drawing.Size(732, 50);
            this.pictureBox55.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox55.TabIndex = 1;
            this.pictureBox55.TabStop = false;
            // 
            // payment_step3
            // 
            this.payment_step3.BackColor = System.Drawing.Color.White;
            this.payment_step3.Controls.Add(this.pictureBox58);
            this.payment_step3.Controls.Add(this.panel41);
            this.payment_step3.Controls.Add(this.pictureBox57);
            this.payment_step3.Location = new System.Drawing.Point(4, 5);
            this.payment_step3.Name = "payment_step3";
            this.payment_step3.Size = new System.Drawing.Size(942, 532);
            this.payment_step3.TabIndex = 2;
            this.payment_step3.Text = "完成";
            // 
            // pictureBox58
            // 
            this.pictureBox58.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_payment_complete;
            this.pictureBox58.Location = new System.Drawing.Point(366, 369);
            this.pictureBox58.Name = "pictureBox58";
            this.pictureBox58.Size = new System.Drawing.Size(220, 40);
            this.pictureBox58.TabIndex = 4;
            this.pictureBox58.TabStop = false;
            this.pictureBox58.Click += new System.EventHandler(this.pictureBox58_Click);
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panel41.Controls.Add(this.label50);
            this.panel41.Controls.Add(this.label49);
            this.panel41.Location = new System.Drawing.Point(247, 117);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(460, 200);
            this.panel41.TabIndex = 3;
            // 
            // label50
            // 
            this.label50.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label50.Location = new System.Drawing.Point(58, 110);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(348, 26);
            this.label50.TabIndex = 1;
            this.label50.Text = "----";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label50.Visible = false;
            // 
            // label49
            // 
            this.label49.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label49.Location = new System.Drawing.Point(0, 61);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(460, 42);
            this.label49.TabIndex = 0;
            this.label49.Text = "付款成功！";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox57
            // 
            this.pictureBox57.Image = global::EVLALIO.GalviVan.Properties.Resources.online_payment_step3;
            this.pictureBox57.Location = new System.Drawing.Point(100, 10);
            this.pictureBox57.Name = "pictureBox57";
            this.pictureBox57.Size = new System.Drawing.Size(732, 50);
            this.pictureBox57.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox57.TabIndex = 2;
            this.pictureBox57.TabStop = false;
            // 
            // panel49
            // 
            this.panel49.BackgroundImage = global::EVLALIO.GalviVan.Properties.Resources.line4;
            this.panel49.Controls.Add(this.pictureBox54);
            this.panel49.Controls.Add(this.label47);
            this.panel49.Location = new System.Drawing.Point(10, 0);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(950, 40);
            this.panel49.TabIndex = 0;
            // 
            // pictureBox54
            // 
            this.pictureBox54.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_back;
            this.pictureBox54.Location = new System.Drawing.Point(1040, 15);
            this.pictureBox54.Name = "pictureBox54";
            this.pictureBox54.Size = new System.Drawing.Size(100, 30);
            this.pictureBox54.TabIndex = 1;
            this.pictureBox54.TabStop = false;
            this.pictureBox54.Visible = false;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label47.Location = new System.Drawing.Point(5, 10);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(201, 20);
            this.label47.TabIndex = 0;
            this.label47.Text = "当前位置：首页》网上缴费";
            // 
            // my_ticket
            // 
            this.my_ticket.Controls.Add(this.panel42);
            this.my_ticket.Location = new System.Drawing.Point(4, 5);
            this.my_ticket.Name = "my_ticket";
            this.my_ticket.Padding = new System.Windows.Forms.Padding(3);
            this.my_ticket.Size = new System.Drawing.Size(972, 600);
            this.my_ticket.TabIndex = 7;
            this.my_ticket.Text = "我的电票";
            this.my_ticket.UseVisualStyleBackColor = true;
            // 
            // panel42
            // 
            this.panel42.BackColor = System.Drawing.Color.White;
            this.panel42.Controls.Add(this.panel43);
            this.panel42.Controls.Add(this.panel55);
            this.panel42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel42.Location = new System.Drawing.Point(3, 3);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(966, 594);
            this.panel42.TabIndex = 5;
            // 
            // panel43
            // 
            this.panel43.BackColor = System.Drawing.Color.White;
            this.panel43.Controls.Add(this.dgvmyinvoicelist);
            this.panel43.Controls.Add(this.txtSaveTextBox);
            this.panel43.Controls.Add(this.pic_invoice_download);
            this.panel43.Controls.Add(this.pic_invoice_seach);
            this.panel43.Controls.Add(this.lbl_invoices_link);
            this.panel43.Controls.Add(this.label51);
            this.panel43.Location = new System.Drawing.Point(10, 40);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(950, 551);
            this.panel43.TabIndex = 1;
            // 
            // dgvmyinvoicelist
            // 
            this.dgvmyinvoicelist.AllowUserToAddRows = false;
            this.dgvmyinvoicelist.AllowUserToDeleteRows = false;
            this.dgvmyinvoicelist.AllowUserToResizeColumns = false;
            this.dgvmyinvoicelist.AllowUserToResizeRows = false;
            this.dgvmyinvoicelist.BackgroundColor = System.Drawing.Color.White;
            this.dgvmyinvoicelist.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvmyinvoicelist.ColumnHeadersHeight = 30;
            this.dgvmyinvoicelist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.key,
            this.KPRQ,
            this.GMF_MC,
            this.GMF_NSRSBH,
            this.XSF_MC,
            this.XSF_NSRSBH,
            this.FP_DM,
            this.FP_HM,
            this.JSHJ,
            this.ORDER_NUM,
            this.PDF_KEY});
            this.dgvmyinvoicelist.GridColor = System.Drawing.SystemColors.Control;
            this.dgvmyinvoicelist.Location = new System.Drawing.Point(0, 3);
            this.dgvmyinvoicelist.Name = "dgvmyinvoicelist";
            this.dgvmyinvoicelist.ReadOnly = true;
            this.dgvmyinvoicelist.RowHeadersWidth = 40;
            this.dgvmyinvoicelist.RowTemplate.Height = 23;
            this.dgvmyinvoicelist.Size = new System.Drawing.Size(950, 443);
            this.dgvmyinvoicelist.TabIndex = 2;
            this.dgvmyinvoicelist.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvmyinvoicelist_CellClick);
            // 
            // key
            // 
            this.key.FalseValue = "";
            this.key.HeaderText = "选择";
            this.key.IndeterminateValue = "";
            this.key.Name = "key";
            this.key.ReadOnly = true;
            this.key.TrueValue = "";
            this.key.Width = 50;
            // 
            // KPRQ
            // 
            this.KPRQ.DataPropertyName = "KPRQ";
            this.KPRQ.HeaderText = "开票日期";
            this.KPRQ.MinimumWidth = 105;
            this.KPRQ.Name = "KPRQ";
            this.KPRQ.ReadOnly = true;
            this.KPRQ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.KPRQ.Width = 105;
            // 
            // GMF_MC
            // 
            this.GMF_MC.DataPropertyName = "GMF_MC";
            this.GMF_MC.HeaderText = "购货方名称";
            this.GMF_MC.MinimumWidth = 150;
            this.GMF_MC.Name = "GMF_MC";
            this.GMF_MC.ReadOnly = true;
            this.GMF_MC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GMF_MC.Width = 150;
            // 
            // GMF_NSRSBH
            // 
            this.GMF_NSRSBH.DataPropertyName = "GMF_NSRSBH";
            this.GMF_NSRSBH.HeaderText = "购货方税号";
            this.GMF_NSRSBH.MinimumWidth = 120;
            this.GMF_NSRSBH.Name = "GMF_NSRSBH";
            this.GMF_NSRSBH.ReadOnly = true;
            this.GMF_NSRSBH.Width = 120;
            // 
            // XSF_MC
            // 
            this.XSF_MC.DataPropertyName = "XSF_MC";
            this.XSF_MC.HeaderText = "销货方名称";
            this.XSF_MC.MinimumWidth = 150;
            this.XSF_MC.Name = "XSF_MC";
            this.XSF_MC.ReadOnly = true;
            this.XSF_MC.Width = 150;
            // 
            // XSF_NSRSBH
            // 
            this.XSF_NSRSBH.DataPropertyName = "XSF_NSRSBH";
            this.XSF_NSRSBH.HeaderText = "销货方税号";
            this.XSF_NSRSBH.MinimumWidth = 120;
            this.XSF_NSRSBH.Name = "XSF_NSRSBH";
            this.XSF_NSRSBH.ReadOnly = true;
            this.XSF_NSRSBH.Width = 120;
            // 
            // FP_DM
            // 
            this.FP_DM.DataPropertyName = "FP_DM";
            this.FP_DM.HeaderText = "发票代码";
            this.FP_DM.MinimumWidth = 85;
            this.FP_DM.Name = "FP_DM";
            this.FP_DM.ReadOnly = true;
            this.FP_DM.Width = 85;
            // 
            // FP_HM
            // 
            this.FP_HM.DataPropertyName = "FP_HM";
            this.FP_HM.HeaderText = "发票号码";
            this.FP_HM.MinimumWidth = 80;
            this.FP_HM.Name = "FP_HM";
            this.FP_HM.ReadOnly = true;
            this.FP_HM.Width = 80;
            // 
            // JSHJ
            // 
            this.JSHJ.DataPropertyName = "JSHJ";
            this.JSHJ.HeaderText = "价税合计";
            this.JSHJ.MinimumWidth = 75;
            this.JSHJ.Name = "JSHJ";
            this.JSHJ.ReadOnly = true;
            this.JSHJ.Width = 75;
            // 
            // ORDER_NUM
            // 
            this.ORDER_NUM.DataPropertyName = "ORDER_NUM";
            this.ORDER_NUM.HeaderText = "ORDER_NUM";
            this.ORDER_NUM.Name = "ORDER_NUM";
            this.ORDER_NUM.ReadOnly = true;
            this.ORDER_NUM.Visible = false;
            this.ORDER_NUM.Width = 5;
            // 
            // PDF_KEY
            // 
            this.PDF_KEY.DataPropertyName = "PDF_KEY";
            this.PDF_KEY.HeaderText = "PDF_KEY";
            this.PDF_KEY.Name = "PDF_KEY";
            this.PDF_KEY.ReadOnly = true;
            this.PDF_KEY.Visible = false;
            this.PDF_KEY.Width = 5;
            // 
            // txtSaveTextBox
            // 
            this.txtSaveTextBox.AccessibleRole = System.Windows.Forms.AccessibleRole.RowHeader;
            this.txtSaveTextBox.Location = new System.Drawing.Point(108, 473);
            this.txtSaveTextBox.Name = "txtSaveTextBox";
            this.txtSaveTextBox.ReadOnly = true;
            this.txtSaveTextBox.Size = new System.Drawing.Size(515, 21);
            this.txtSaveTextBox.TabIndex = 6;
            // 
            // pic_invoice_download
            // 
            this.pic_invoice_download.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_download_ticket;
            this.pic_invoice_download.Location = new System.Drawing.Point(787, 467);
            this.pic_invoice_download.Name = "pic_invoice_download";
            this.pic_invoice_download.Size = new System.Drawing.Size(90, 30);
            this.pic_invoice_download.TabIndex = 4;
            this.pic_invoice_download.TabStop = false;
            this.pic_invoice_download.Click += new System.EventHandler(this.pic_invoice_download_Click);
            // 
            // pic_invoice_seach
            // 
            this.pic_invoice_seach.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_query_ticket;
            this.pic_invoice_seach.Location = new System.Drawing.Point(658, 467);
            this.pic_invoice_seach.Name = "pic_invoice_seach";
            this.pic_invoice_seach.Size = new System.Drawing.Size(90, 30);
            this.pic_invoice_seach.TabIndex = 3;
            this.pic_invoice_seach.TabStop = false;
            this.pic_invoice_seach.Click += new System.EventHandler(this.pic_invoice_seach_Click);
            // 
            // lbl_invoices_link
            // 
            this.lbl_invoices_link.AutoSize = true;
            this.lbl_invoices_link.ForeColor = System.Drawing.Color.Black;
            this.lbl_invoices_link.Location = new System.Drawing.Point(106, 508);
            this.lbl_invoices_link.Name = "lbl_invoices_link";
            this.lbl_invoices_link.Size = new System.Drawing.Size(377, 12);
            this.lbl_invoices_link.TabIndex = 2;
            this.lbl_invoices_link.Text = "在上面列表查询失败的情况下，请点击此处通过网页查询和下载电子票";
            this.lbl_invoices_link.Click += new System.EventHandler(this.lbl_invoices_link_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label51.Location = new System.Drawing.Point(25, 477);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(77, 14);
            this.label51.TabIndex = 1;
            this.label51.Text = "保存位置：";
            // 
            // panel55
            // 
            this.panel55.BackgroundImage = global::EVLALIO.GalviVan.Properties.Resources.line4;
            this.panel55.Controls.Add(this.pic_invoice_back);
            this.panel55.Controls.Add(this.label56);
            this.panel55.Location = new System.Drawing.Point(10, 0);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(950, 40);
            this.panel55.TabIndex = 0;
            // 
            // pic_invoice_back
            // 
            this.pic_invoice_back.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_back;
            this.pic_invoice_back.Location = new System.Drawing.Point(1040, 15);
            this.pic_invoice_back.Name = "pic_invoice_back";
            this.pic_invoice_back.Size = new System.Drawing.Size(100, 30);
            this.pic_invoice_back.TabIndex = 1;
            this.pic_invoice_back.TabStop = false;
            this.pic_invoice_back.Click += new System.EventHandler(this.pic_invoice_back_Click);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label56.Location = new System.Drawing.Point(5, 10);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(201, 20);
            this.label56.TabIndex = 0;
            this.label56.Text = "当前位置：首页》我的电票";
            // 
            // intelligent_code
            // 
            this.intelligent_code.Controls.Add(this.webBrowser2);
            this.intelligent_code.Controls.Add(this.webBrowser1);
            this.intelligent_code.Location = new System.Drawing.Point(4, 5);
            this.intelligent_code.Name = "intelligent_code";
            this.intelligent_code.Padding = new System.Windows.Forms.Padding(3);
            this.intelligent_code.Size = new System.Drawing.Size(972, 600);
            this.intelligent_code.TabIndex = 8;
            this.intelligent_code.Text = "智能赋码";
            this.intelligent_code.UseVisualStyleBackColor = true;
            this.intelligent_code.Click += new System.EventHandler(this.intelligent_code_Click);
            // 
            // webBrowser2
            // 
            this.webBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser2.Location = new System.Drawing.Point(3, 3);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new System.Drawing.Size(966, 594);
            this.webBrowser2.TabIndex = 1;
            this.webBrowser2.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser2_DocumentCompleted);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(3, 3);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(966, 594);
            this.webBrowser1.TabIndex = 0;
            // 
            // mange_payment
            // 
            this.mange_payment.Controls.Add(this.panel15);
            this.mange_payment.Location = new System.Drawing.Point(4, 5);
            this.mange_payment.Name = "mange_payment";
            this.mange_payment.Size = new System.Drawing.Size(972, 600);
            this.mange_payment.TabIndex = 9;
            this.mange_payment.Text = "管理人员缴费";
            this.mange_payment.UseVisualStyleBackColor = true;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.Controls.Add(this.tabControl1);
            this.panel15.Controls.Add(this.panel18);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(972, 600);
            this.panel15.TabIndex = 6;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControl1.Location = new System.Drawing.Point(10, 46);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(950, 538);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.panel30);
            this.tabPage4.Location = new System.Drawing.Point(4, 5);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(942, 529);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "验证管理员";
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panel30.Controls.Add(this.button1);
            this.panel30.Controls.Add(this.txt_mange_pwd);
            this.panel30.Controls.Add(this.label29);
            this.panel30.Controls.Add(this.txt_mange_user_name);
            this.panel30.Controls.Add(this.label28);
            this.panel30.Location = new System.Drawing.Point(246, 120);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(450, 230);
            this.panel30.TabIndex = 6;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(184, 163);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(124, 40);
            this.button1.TabIndex = 7;
            this.button1.Text = "确  认";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txt_mange_pwd
            // 
            this.txt_mange_pwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_mange_pwd.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txt_mange_pwd.Location = new System.Drawing.Point(137, 102);
            this.txt_mange_pwd.Name = "txt_mange_pwd";
            this.txt_mange_pwd.PasswordChar = '*';
            this.txt_mange_pwd.Size = new System.Drawing.Size(275, 26);
            this.txt_mange_pwd.TabIndex = 13;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(43, 104);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(88, 16);
            this.label29.TabIndex = 12;
            this.label29.Text = "操作密码：";
            // 
            // txt_mange_user_name
            // 
            this.txt_mange_user_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_mange_user_name.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txt_mange_user_name.Location = new System.Drawing.Point(137, 35);
            this.txt_mange_user_name.Name = "txt_mange_user_name";
            this.txt_mange_user_name.Size = new System.Drawing.Size(275, 26);
            this.txt_mange_user_name.TabIndex = 11;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(43, 41);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(88, 16);
            this.label28.TabIndex = 10;
            this.label28.Text = "管理人员：";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.panel13);
            this.tabPage1.Controls.Add(this.pictureBox3);
            this.tabPage1.Controls.Add(this.pictureBox4);
            this.tabPage1.Location = new System.Drawing.Point(4, 5);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(942, 529);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "核对单位信息";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panel13.Controls.Add(this.label21);
            this.panel13.Controls.Add(this.txt_man_pay_remark);
            this.panel13.Controls.Add(this.label20);
            this.panel13.Controls.Add(this.label19);
            this.panel13.Controls.Add(this.txt_man_pay_amount);
            this.panel13.Controls.Add(this.label18);
            this.panel13.Controls.Add(this.txt_man_pay_address);
            this.panel13.Controls.Add(this.label8);
            this.panel13.Controls.Add(this.txt_man_pay_tax);
            this.panel13.Controls.Add(this.label7);
            this.panel13.Controls.Add(this.txt_man_pay_tel);
            this.panel13.Controls.Add(this.label6);
            this.panel13.Controls.Add(this.txt_man_pay_CompanyName);
            this.panel13.Controls.Add(this.label5);
            this.panel13.Controls.Add(this.rdo_pay_wx);
            this.panel13.Location = new System.Drawing.Point(252, 95);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(450, 329);
            this.panel13.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(376, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 12);
            this.label21.TabIndex = 22;
            this.label21.Text = "必填*";
            // 
            // txt_man_pay_remark
            // 
            this.txt_man_pay_remark.Location = new System.Drawing.Point(164, 238);
            this.txt_man_pay_remark.Multiline = true;
            this.txt_man_pay_remark.Name = "txt_man_pay_remark";
            this.txt_man_pay_remark.Size = new System.Drawing.Size(208, 82);
            this.txt_man_pay_remark.TabIndex = 21;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(96, 241);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 20;
            this.label20.Text = "备注：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(81, 206);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 19;
            this.label19.Text = "支付方式：";
            // 
            // txt_man_pay_amount
            // 
            this.txt_man_pay_amount.Location = new System.Drawing.Point(164, 167);
            this.txt_man_pay_amount.Name = "txt_man_pay_amount";
            this.txt_man_pay_amount.Size = new System.Drawing.Size(63, 21);
            this.txt_man_pay_amount.TabIndex = 18;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(81, 170);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 17;
            this.label18.Text = "缴费金额：";
            // 
            // txt_man_pay_address
            // 
            this.txt_man_pay_address.Location = new System.Drawing.Point(164, 128);
            this.txt_man_pay_address.Name = "txt_man_pay_address";
            this.txt_man_pay_address.Size = new System.Drawing.Size(208, 21);
            this.txt_man_pay_address.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(51, 131);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 12);
            this.label8.TabIndex = 15;
            this.label8.Text = "企业/单位地址：";
            // 
            // txt_man_pay_tax
            // 
            this.txt_man_pay_tax.Location = new System.Drawing.Point(164, 92);
            this.txt_man_pay_tax.Name = "txt_man_pay_tax";
            this.txt_man_pay_tax.Size = new System.Drawing.Size(208, 21);
            this.txt_man_pay_tax.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(51, 95);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 12);
            this.label7.TabIndex = 13;
            this.label7.Text = "企业/单位税号：";
            // 
            // txt_man_pay_tel
            // 
            this.txt_man_pay_tel.Location = new System.Drawing.Point(164, 57);
            this.txt_man_pay_tel.Name = "txt_man_pay_tel";
            this.txt_man_pay_tel.Size = new System.Drawing.Size(208, 21);
            this.txt_man_pay_tel.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(51, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "企业/单位电话：";
            // 
            // txt_man_pay_CompanyName
            // 
            this.txt_man_pay_CompanyName.Location = new System.Drawing.Point(164, 18);
            this.txt_man_pay_CompanyName.Name = "txt_man_pay_CompanyName";
            this.txt_man_pay_CompanyName.Size = new System.Drawing.Size(208, 21);
            this.txt_man_pay_CompanyName.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(51, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "企业/单位名称：";
            // 
            // rdo_pay_wx
            // 
            this.rdo_pay_wx.AutoSize = true;
            this.rdo_pay_wx.Checked = true;
            this.rdo_pay_wx.Location = new System.Drawing.Point(164, 204);
            this.rdo_pay_wx.Name = "rdo_pay_wx";
            this.rdo_pay_wx.Size = new System.Drawing.Size(71, 16);
            this.rdo_pay_wx.TabIndex = 7;
            this.rdo_pay_wx.TabStop = true;
            this.rdo_pay_wx.Text = "微信支付";
            this.rdo_pay_wx.UseVisualStyleBackColor = true;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_payment;
            this.pictureBox3.Location = new System.Drawing.Point(374, 444);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(220, 40);
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::EVLALIO.GalviVan.Properties.Resources.online_payment_step1;
            this.pictureBox4.Location = new System.Drawing.Point(-1, 20);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(942, 50);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.panel28);
            this.tabPage2.Controls.Add(this.pictureBox7);
            this.tabPage2.Location = new System.Drawing.Point(4, 5);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(942, 529);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "立即支付";
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panel28.Controls.Add(this.label25);
            this.panel28.Controls.Add(this.pic_man_pay_img_code);
            this.panel28.Location = new System.Drawing.Point(256, 123);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(450, 280);
            this.panel28.TabIndex = 2;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(145, 235);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(152, 16);
            this.label25.TabIndex = 1;
            this.label25.Text = "扫描二维码进行支付";
            // 
            // pic_man_pay_img_code
            // 
            this.pic_man_pay_img_code.Location = new System.Drawing.Point(125, 20);
            this.pic_man_pay_img_code.Name = "pic_man_pay_img_code";
            this.pic_man_pay_img_code.Size = new System.Drawing.Size(200, 200);
            this.pic_man_pay_img_code.TabIndex = 0;
            this.pic_man_pay_img_code.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::EVLALIO.GalviVan.Properties.Resources.online_payment_step2;
            this.pictureBox7.Location = new System.Drawing.Point(0, 20);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(942, 50);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 1;
            this.pictureBox7.TabStop = false;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.pictureBox8);
            this.tabPage3.Controls.Add(this.panel29);
            this.tabPage3.Controls.Add(this.pictureBox13);
            this.tabPage3.Location = new System.Drawing.Point(4, 5);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(942, 529);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "完成";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_payment_complete;
            this.pictureBox8.Location = new System.Drawing.Point(372, 385);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(220, 40);
            this.pictureBox8.TabIndex = 4;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panel29.Controls.Add(this.label26);
            this.panel29.Controls.Add(this.label27);
            this.panel29.Location = new System.Drawing.Point(255, 134);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(450, 200);
            this.panel29.TabIndex = 3;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(80, 110);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(0, 14);
            this.label26.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(0, 60);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(450, 72);
            this.label27.TabIndex = 0;
            this.label27.Text = "付款成功！";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Image = global::EVLALIO.GalviVan.Properties.Resources.online_payment_step3;
            this.pictureBox13.Location = new System.Drawing.Point(0, 20);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(939, 50);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox13.TabIndex = 2;
            this.pictureBox13.TabStop = false;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label23);
            this.panel18.Location = new System.Drawing.Point(10, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(950, 40);
            this.panel18.TabIndex = 0;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(7, 16);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(196, 14);
            this.label23.TabIndex = 0;
            this.label23.Text = "当前位置：首页>管理人员缴费";
            // 
            // qiyejinrong
            // 
            this.qiyejinrong.Controls.Add(this.panel_enterprise_finance);
            this.qiyejinrong.Location = new System.Drawing.Point(4, 5);
            this.qiyejinrong.Name = "qiyejinrong";
            this.qiyejinrong.Size = new System.Drawing.Size(972, 600);
            this.qiyejinrong.TabIndex = 10;
            this.qiyejinrong.Text = "合作商户";
            this.qiyejinrong.UseVisualStyleBackColor = true;
            // 
            // panel_enterprise_finance
            // 
            this.panel_enterprise_finance.Controls.Add(this.label22);
            this.panel_enterprise_finance.Controls.Add(this.panel31);
            this.panel_enterprise_finance.Location = new System.Drawing.Point(10, 15);
            this.panel_enterprise_finance.Name = "panel_enterprise_finance";
            this.panel_enterprise_finance.Size = new System.Drawing.Size(960, 550);
            this.panel_enterprise_finance.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(563, 185);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(0, 12);
            this.label22.TabIndex = 5;
            this.label22.Visible = false;
            // 
            // panel31
            // 
            this.panel31.BackgroundImage = global::EVLALIO.GalviVan.Properties.Resources.line4;
            this.panel31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel31.Controls.Add(this.pic_enterprise_finance_back);
            this.panel31.Controls.Add(this.label30);
            this.panel31.Location = new System.Drawing.Point(10, 0);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(940, 40);
            this.panel31.TabIndex = 1;
            // 
            // pic_enterprise_finance_back
            // 
            this.pic_enterprise_finance_back.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_back;
            this.pic_enterprise_finance_back.Location = new System.Drawing.Point(1006, 7);
            this.pic_enterprise_finance_back.Name = "pic_enterprise_finance_back";
            this.pic_enterprise_finance_back.Size = new System.Drawing.Size(100, 30);
            this.pic_enterprise_finance_back.TabIndex = 4;
            this.pic_enterprise_finance_back.TabStop = false;
            this.pic_enterprise_finance_back.Visible = false;
            this.pic_enterprise_finance_back.Click += new System.EventHandler(this.pic_enterprise_finance_back_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))));
            this.label30.Location = new System.Drawing.Point(5, 10);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(201, 20);
            this.label30.TabIndex = 2;
            this.label30.Text = "当前位置：首页》合作商户";
            // 
            // tabreduction
            // 
            this.tabreduction.BackColor = System.Drawing.Color.White;
            this.tabreduction.Controls.Add(this.panel27);
            this.tabreduction.Controls.Add(this.panel32);
            this.tabreduction.Location = new System.Drawing.Point(4, 5);
            this.tabreduction.Name = "tabreduction";
            this.tabreduction.Padding = new System.Windows.Forms.Padding(3);
            this.tabreduction.Size = new System.Drawing.Size(972, 600);
            this.tabreduction.TabIndex = 11;
            this.tabreduction.Text = "一键还原";
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.White;
            this.panel27.Controls.Add(this.btn_CloudRestore);
            this.panel27.Controls.Add(this.btn_LocalRestore);
            this.panel27.Controls.Add(this.tabManReduction);
            this.panel27.Location = new System.Drawing.Point(10, 52);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(950, 542);
            this.panel27.TabIndex = 3;
            // 
            // btn_CloudRestore
            // 
            this.btn_CloudRestore.FlatAppearance.BorderSize = 0;
            this.btn_CloudRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_CloudRestore.Location = new System.Drawing.Point(99, 10);
            this.btn_CloudRestore.Name = "btn_CloudRestore";
            this.btn_CloudRestore.Size = new System.Drawing.Size(100, 36);
            this.btn_CloudRestore.TabIndex = 2;
            this.btn_CloudRestore.Text = "云端还原";
            this.btn_CloudRestore.UseVisualStyleBackColor = true;
            this.btn_CloudRestore.Click += new System.EventHandler(this.btn_CloudRestore_Click);
            // 
            // btn_LocalRestore
            // 
            this.btn_LocalRestore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(171)))), ((int)(((byte)(255)))));
            this.btn_LocalRestore.FlatAppearance.BorderSize = 0;
            this.btn_LocalRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LocalRestore.Location = new System.Drawing.Point(0, 10);
            this.btn_LocalRestore.Name = "btn_LocalRestore";
            this.btn_LocalRestore.Size = new System.Drawing.Size(100, 36);
            this.btn_LocalRestore.TabIndex = 1;
            this.btn_LocalRestore.Text = "本地还原";
            this.btn_LocalRestore.UseVisualStyleBackColor = false;
            this.btn_LocalRestore.Click += new System.EventHandler(this.btn_LocalRestore_Click);
            // 
            // tabManReduction
            // 
            this.tabManReduction.Controls.Add(this.Local_Restore);
            this.tabManReduction.Controls.Add(this.Cloud_end_reduction);
            this.tabManReduction.Location = new System.Drawing.Point(0, 26);
            this.tabManReduction.Name = "tabManReduction";
            this.tabManReduction.SelectedIndex = 0;
            this.tabManReduction.Size = new System.Drawing.Size(950, 506);
            this.tabManReduction.TabIndex = 0;
            // 
            // Local_Restore
            // 
            this.Local_Restore.Controls.Add(this.panel_reduction_pagelist);
            this.Local_Restore.Controls.Add(this.Dvg_Backup_list);
            this.Local_Restore.Location = new System.Drawing.Point(4, 22);
            this.Local_Restore.Name = "Local_Restore";
            this.Local_Restore.Padding = new System.Windows.Forms.Padding(3);
            this.Local_Restore.Size = new System.Drawing.Size(942, 480);
            this.Local_Restore.TabIndex = 0;
            this.Local_Restore.Text = "本地还原";
            this.Local_Restore.UseVisualStyleBackColor = true;
            // 
            // panel_reduction_pagelist
            // 
            this.panel_reduction_pagelist.Location = new System.Drawing.Point(41, 433);
            this.panel_reduction_pagelist.Name = "panel_reduction_pagelist";
            this.panel_reduction_pagelist.Size = new System.Drawing.Size(856, 38);
            this.panel_reduction_pagelist.TabIndex = 16;
            // 
            // Dvg_Backup_list
            // 
            this.Dvg_Backup_list.AllowUserToAddRows = false;
            this.Dvg_Backup_list.AllowUserToDeleteRows = false;
            this.Dvg_Backup_list.AllowUserToResizeColumns = false;
            this.Dvg_Backup_list.AllowUserToResizeRows = false;
            this.Dvg_Backup_list.BackgroundColor = System.Drawing.Color.White;
            this.Dvg_Backup_list.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Dvg_Backup_list.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.Dvg_Backup_list.ColumnHeadersHeight = 30;
            this.Dvg_Backup_list.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dvg_Backup_list.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.companyname,
            this.companytax,
            this.back_file_name,
            this.dataGridViewTextBoxColumn3,
            this.huanyuan});
            this.Dvg_Backup_list.GridColor = System.Drawing.SystemColors.Control;
            this.Dvg_Backup_list.Location = new System.Drawing.Point(3, 2);
            this.Dvg_Backup_list.Name = "Dvg_Backup_list";
            this.Dvg_Backup_list.ReadOnly = true;
            this.Dvg_Backup_list.RowTemplate.Height = 30;
            this.Dvg_Backup_list.Size = new System.Drawing.Size(939, 425);
            this.Dvg_Backup_list.TabIndex = 15;
            this.Dvg_Backup_list.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dvg_Backup_list_CellClick);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // companyname
            // 
            this.companyname.DataPropertyName = "companyname";
            this.companyname.HeaderText = "单位名称";
            this.companyname.MinimumWidth = 250;
            this.companyname.Name = "companyname";
            this.companyname.ReadOnly = true;
            this.companyname.Width = 250;
            // 
            // companytax
            // 
            this.companytax.DataPropertyName = "companytax";
            this.companytax.HeaderText = "单位税号";
            this.companytax.MinimumWidth = 200;
            this.companytax.Name = "companytax";
            this.companytax.ReadOnly = true;
            this.companytax.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.companytax.Width = 200;
            // 
            // back_file_name
            // 
            this.back_file_name.DataPropertyName = "back_file_name";
            this.back_file_name.HeaderText = "备份文件名称";
            this.back_file_name.MinimumWidth = 200;
            this.back_file_name.Name = "back_file_name";
            this.back_file_name.ReadOnly = true;
            this.back_file_name.Width = 200;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "add_time";
            this.dataGridViewTextBoxColumn3.HeaderText = "备份时间";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 150;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // huanyuan
            // 
            this.huanyuan.HeaderText = "操作";
            this.huanyuan.MinimumWidth = 100;
            this.huanyuan.Name = "huanyuan";
            this.huanyuan.ReadOnly = true;
            this.huanyuan.Text = "一键还原";
            this.huanyuan.UseColumnTextForButtonValue = true;
            // 
            // Cloud_end_reduction
            // 
            this.Cloud_end_reduction.Controls.Add(this.Dvg_Backup_yunduan_list);
            this.Cloud_end_reduction.Location = new System.Drawing.Point(4, 22);
            this.Cloud_end_reduction.Name = "Cloud_end_reduction";
            this.Cloud_end_reduction.Padding = new System.Windows.Forms.Padding(3);
            this.Cloud_end_reduction.Size = new System.Drawing.Size(942, 480);
            this.Cloud_end_reduction.TabIndex = 1;
            this.Cloud_end_reduction.Text = "云端还原";
            this.Cloud_end_reduction.UseVisualStyleBackColor = true;
            // 
            // Dvg_Backup_yunduan_list
            // 
            this.Dvg_Backup_yunduan_list.AllowUserToAddRows = false;
            this.Dvg_Backup_yunduan_list.AllowUserToDeleteRows = false;
            this.Dvg_Backup_yunduan_list.AllowUserToResizeColumns = false;
            this.Dvg_Backup_yunduan_list.AllowUserToResizeRows = false;
            this.Dvg_Backup_yunduan_list.BackgroundColor = System.Drawing.Color.White;
            this.Dvg_Backup_yunduan_list.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Dvg_Backup_yunduan_list.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.Dvg_Backup_yunduan_list.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dvg_Backup_yunduan_list.ColumnHeadersVisible = false;
            this.Dvg_Backup_yunduan_list.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewLinkColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.Dvg_Backup_yunduan_list.GridColor = System.Drawing.SystemColors.Control;
            this.Dvg_Backup_yunduan_list.Location = new System.Drawing.Point(0, 0);
            this.Dvg_Backup_yunduan_list.Name = "Dvg_Backup_yunduan_list";
            this.Dvg_Backup_yunduan_list.ReadOnly = true;
            this.Dvg_Backup_yunduan_list.RowTemplate.Height = 23;
            this.Dvg_Backup_yunduan_list.Size = new System.Drawing.Size(1060, 458);
            this.Dvg_Backup_yunduan_list.TabIndex = 16;
            // 
            // dataGridViewLinkColumn3
            // 
            this.dataGridViewLinkColumn3.DataPropertyName = "title";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.White;
            this.dataGridViewLinkColumn3.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewLinkColumn3.HeaderText = "title";
            this.dataGridViewLinkColumn3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.dataGridViewLinkColumn3.MinimumWidth = 1010;
            this.dataGridViewLinkColumn3.Name = "dataGridViewLinkColumn3";
            this.dataGridViewLinkColumn3.ReadOnly = true;
            this.dataGridViewLinkColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLinkColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLinkColumn3.Text = "";
            this.dataGridViewLinkColumn3.Width = 1010;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn4.HeaderText = "id";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "add_time";
            this.dataGridViewTextBoxColumn5.HeaderText = "add_time";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.Color.White;
            this.panel32.BackgroundImage = global::EVLALIO.GalviVan.Properties.Resources.line4;
            this.panel32.Controls.Add(this.pictureBox18);
            this.panel32.Controls.Add(this.label31);
            this.panel32.Location = new System.Drawing.Point(10, 0);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(950, 40);
            this.panel32.TabIndex = 2;
            // 
            // pictureBox18
            // 
            this.pictureBox18.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_back;
            this.pictureBox18.Location = new System.Drawing.Point(1029, 19);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(100, 29);
            this.pictureBox18.TabIndex = 1;
            this.pictureBox18.TabStop = false;
            this.pictureBox18.Click += new System.EventHandler(this.pictureBox18_Click_1);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label31.Location = new System.Drawing.Point(5, 10);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(201, 20);
            this.label31.TabIndex = 0;
            this.label31.Text = "当前位置：首页》一键还原";
            // 
            // newpage
            // 
            this.newpage.BackColor = System.Drawing.Color.White;
            this.newpage.Controls.Add(this.panel_enterprise);
            this.newpage.Controls.Add(this.panel34);
            this.newpage.Location = new System.Drawing.Point(4, 5);
            this.newpage.Name = "newpage";
            this.newpage.Padding = new System.Windows.Forms.Padding(3);
            this.newpage.Size = new System.Drawing.Size(972, 600);
            this.newpage.TabIndex = 12;
            this.newpage.Text = "服务企业";
            // 
            // panel_enterprise
            // 
            this.panel_enterprise.BackColor = System.Drawing.Color.White;
            this.panel_enterprise.Controls.Add(this.label37);
            this.panel_enterprise.Location = new System.Drawing.Point(10, 46);
            this.panel_enterprise.Name = "panel_enterprise";
            this.panel_enterprise.Size = new System.Drawing.Size(950, 548);
            this.panel_enterprise.TabIndex = 2;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(563, 185);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(0, 12);
            this.label37.TabIndex = 5;
            this.label37.Visible = false;
            // 
            // panel34
            // 
            this.panel34.BackgroundImage = global::EVLALIO.GalviVan.Properties.Resources.line4;
            this.panel34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel34.Controls.Add(this.pictureBox6);
            this.panel34.Controls.Add(this.label38);
            this.panel34.Location = new System.Drawing.Point(10, 0);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(950, 40);
            this.panel34.TabIndex = 1;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_back;
            this.pictureBox6.Location = new System.Drawing.Point(840, 6);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(100, 30);
            this.pictureBox6.TabIndex = 4;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))));
            this.label38.Location = new System.Drawing.Point(5, 10);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(201, 20);
            this.label38.TabIndex = 2;
            this.label38.Text = "当前位置：首页》服务企业";
            // 
            // services_detail
            // 
            this.services_detail.BackColor = System.Drawing.Color.White;
            this.services_detail.Controls.Add(this.pnl_erweima);
            this.services_detail.Controls.Add(this.panel1);
            this.services_detail.Controls.Add(this.webBrowser_servicecentre);
            this.services_detail.Controls.Add(this.panel48);
            this.services_detail.Location = new System.Drawing.Point(4, 5);
            this.services_detail.Name = "services_detail";
            this.services_detail.Size = new System.Drawing.Size(972, 600);
            this.services_detail.TabIndex = 13;
            this.services_detail.Text = "内容详情";
            // 
            // pnl_erweima
            // 
            this.pnl_erweima.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_erweima.Controls.Add(this.lbl_ZiXun_TiShi);
            this.pnl_erweima.Controls.Add(this.img_erweima);
            this.pnl_erweima.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnl_erweima.Location = new System.Drawing.Point(763, 451);
            this.pnl_erweima.Name = "pnl_erweima";
            this.pnl_erweima.Size = new System.Drawing.Size(110, 120);
            this.pnl_erweima.TabIndex = 10;
            this.pnl_erweima.Visible = false;
            // 
            // lbl_ZiXun_TiShi
            // 
            this.lbl_ZiXun_TiShi.AutoSize = true;
            this.lbl_ZiXun_TiShi.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_ZiXun_TiShi.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZiXun_TiShi.Location = new System.Drawing.Point(10, 101);
            this.lbl_ZiXun_TiShi.Name = "lbl_ZiXun_TiShi";
            this.lbl_ZiXun_TiShi.Size = new System.Drawing.Size(96, 12);
            this.lbl_ZiXun_TiShi.TabIndex = 2;
            this.lbl_ZiXun_TiShi.Text = "扫一扫立即咨询";
            // 
            // img_erweima
            // 
            this.img_erweima.Location = new System.Drawing.Point(10, 4);
            this.img_erweima.Name = "img_erweima";
            this.img_erweima.Size = new System.Drawing.Size(90, 90);
            this.img_erweima.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.img_erweima.TabIndex = 1;
            this.img_erweima.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_fenxiang);
            this.panel1.Controls.Add(this.btn_weixin);
            this.panel1.Controls.Add(this.btn_qq);
            this.panel1.Location = new System.Drawing.Point(869, 386);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(70, 185);
            this.panel1.TabIndex = 5;
            // 
            // btn_fenxiang
            // 
            this.btn_fenxiang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_fenxiang.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_fenxiang;
            this.btn_fenxiang.Location = new System.Drawing.Point(3, 130);
            this.btn_fenxiang.Name = "btn_fenxiang";
            this.btn_fenxiang.Size = new System.Drawing.Size(70, 55);
            this.btn_fenxiang.TabIndex = 11;
            this.btn_fenxiang.TabStop = false;
            this.btn_fenxiang.MouseLeave += new System.EventHandler(this.btn_fenxiang_MouseLeave);
            this.btn_fenxiang.MouseHover += new System.EventHandler(this.btn_fenxiang_MouseHover);
            // 
            // btn_weixin
            // 
            this.btn_weixin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.btn_weixin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_weixin.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_weixin_zixun;
            this.btn_weixin.Location = new System.Drawing.Point(3, 65);
            this.btn_weixin.Name = "btn_weixin";
            this.btn_weixin.Size = new System.Drawing.Size(70, 60);
            this.btn_weixin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_weixin.TabIndex = 10;
            this.btn_weixin.TabStop = false;
            this.btn_weixin.MouseLeave += new System.EventHandler(this.btn_weixin_MouseLeave);
            this.btn_weixin.MouseHover += new System.EventHandler(this.btn_weixin_MouseHover);
            // 
            // btn_qq
            // 
            this.btn_qq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.btn_qq.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_qq.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_qq_zixun;
            this.btn_qq.Location = new System.Drawing.Point(3, 0);
            this.btn_qq.Name = "btn_qq";
            this.btn_qq.Size = new System.Drawing.Size(70, 60);
            this.btn_qq.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_qq.TabIndex = 9;
            this.btn_qq.TabStop = false;
            this.btn_qq.Click += new System.EventHandler(this.btn_qq_Click);
            // 
            // webBrowser_servicecentre
            // 
            this.webBrowser_servicecentre.Location = new System.Drawing.Point(10, 40);
            this.webBrowser_servicecentre.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser_servicecentre.Name = "webBrowser_servicecentre";
            this.webBrowser_servicecentre.Size = new System.Drawing.Size(950, 557);
            this.webBrowser_servicecentre.TabIndex = 3;
            // 
            // panel48
            // 
            this.panel48.BackgroundImage = global::EVLALIO.GalviVan.Properties.Resources.line4;
            this.panel48.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel48.Controls.Add(this.pic_enterprise_back);
            this.panel48.Controls.Add(this.label60);
            this.panel48.Location = new System.Drawing.Point(10, 0);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(950, 40);
            this.panel48.TabIndex = 2;
            // 
            // pic_enterprise_back
            // 
            this.pic_enterprise_back.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_back;
            this.pic_enterprise_back.Location = new System.Drawing.Point(847, 5);
            this.pic_enterprise_back.Name = "pic_enterprise_back";
            this.pic_enterprise_back.Size = new System.Drawing.Size(100, 30);
            this.pic_enterprise_back.TabIndex = 3;
            this.pic_enterprise_back.TabStop = false;
            this.pic_enterprise_back.Visible = false;
            this.pic_enterprise_back.Click += new System.EventHandler(this.pic_enterprise_back_Click);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label60.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))));
            this.label60.Location = new System.Drawing.Point(5, 10);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(202, 21);
            this.label60.TabIndex = 2;
            this.label60.Text = "当前位置：首页》企业金融";
            // 
            // CompanyCenter
            // 
            this.CompanyCenter.BackColor = System.Drawing.Color.White;
            this.CompanyCenter.Controls.Add(this.panel2);
            this.CompanyCenter.Location = new System.Drawing.Point(4, 5);
            this.CompanyCenter.Name = "CompanyCenter";
            this.CompanyCenter.Size = new System.Drawing.Size(972, 600);
            this.CompanyCenter.TabIndex = 14;
            this.CompanyCenter.Text = "企业中心";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbl_Taxation);
            this.panel2.Controls.Add(this.lbl_PlateNumber);
            this.panel2.Controls.Add(this.pictureBox9);
            this.panel2.Controls.Add(this.label54);
            this.panel2.Controls.Add(this.pnl_service_list);
            this.panel2.Controls.Add(this.teturn_home);
            this.panel2.Controls.Add(this.lbl_info);
            this.panel2.Controls.Add(this.label80);
            this.panel2.Controls.Add(this.panel53);
            this.panel2.Controls.Add(this.panel56);
            this.panel2.Controls.Add(this.panel61);
            this.panel2.Controls.Add(this.panel62);
            this.panel2.Controls.Add(this.btn_sendMsg);
            this.panel2.Controls.Add(this.btn_submit);
            this.panel2.Controls.Add(this.label81);
            this.panel2.Controls.Add(this.label82);
            this.panel2.Controls.Add(this.label83);
            this.panel2.Controls.Add(this.label84);
            this.panel2.Controls.Add(this.panel_invoice);
            this.panel2.Controls.Add(this.btn_Recovery);
            this.panel2.Controls.Add(this.btn_QueryInvoice);
            this.panel2.Controls.Add(this.lbl_ExpDate);
            this.panel2.Controls.Add(this.label85);
            this.panel2.Controls.Add(this.lbl_Amount);
            this.panel2.Controls.Add(this.label86);
            this.panel2.Controls.Add(this.label89);
            this.panel2.Controls.Add(this.label90);
            this.panel2.Controls.Add(this.lbl_CompanyTaxNo_CompanyCenter);
            this.panel2.Controls.Add(this.label91);
            this.panel2.Controls.Add(this.lbl_CompanyName_CompanyCenter);
            this.panel2.Controls.Add(this.label92);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(972, 600);
            this.panel2.TabIndex = 0;
            // 
            // lbl_Taxation
            // 
            this.lbl_Taxation.AutoSize = true;
            this.lbl_Taxation.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbl_Taxation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lbl_Taxation.Location = new System.Drawing.Point(90, 155);
            this.lbl_Taxation.Name = "lbl_Taxation";
            this.lbl_Taxation.Size = new System.Drawing.Size(39, 13);
            this.lbl_Taxation.TabIndex = 93;
            this.lbl_Taxation.Text = "----";
            // 
            // lbl_PlateNumber
            // 
            this.lbl_PlateNumber.AutoSize = true;
            this.lbl_PlateNumber.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbl_PlateNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lbl_PlateNumber.Location = new System.Drawing.Point(90, 125);
            this.lbl_PlateNumber.Name = "lbl_PlateNumber";
            this.lbl_PlateNumber.Size = new System.Drawing.Size(39, 13);
            this.lbl_PlateNumber.TabIndex = 92;
            this.lbl_PlateNumber.Text = "----";
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = global::EVLALIO.GalviVan.Properties.Resources.bg_line;
            this.pictureBox9.Location = new System.Drawing.Point(20, 285);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(920, 1);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 91;
            this.pictureBox9.TabStop = false;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.White;
            this.label54.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label54.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label54.Location = new System.Drawing.Point(497, 312);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(67, 14);
            this.label54.TabIndex = 90;
            this.label54.Text = "我的服务";
            // 
            // pnl_service_list
            // 
            this.pnl_service_list.Location = new System.Drawing.Point(500, 339);
            this.pnl_service_list.Name = "pnl_service_list";
            this.pnl_service_list.Size = new System.Drawing.Size(450, 205);
            this.pnl_service_list.TabIndex = 89;
            // 
            // teturn_home
            // 
            this.teturn_home.Image = global::EVLALIO.GalviVan.Properties.Resources.teturn_home;
            this.teturn_home.Location = new System.Drawing.Point(257, 521);
            this.teturn_home.Name = "teturn_home";
            this.teturn_home.Size = new System.Drawing.Size(120, 35);
            this.teturn_home.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.teturn_home.TabIndex = 88;
            this.teturn_home.TabStop = false;
            // 
            // lbl_info
            // 
            this.lbl_info.ForeColor = System.Drawing.Color.Red;
            this.lbl_info.Location = new System.Drawing.Point(106, 494);
            this.lbl_info.Name = "lbl_info";
            this.lbl_info.Size = new System.Drawing.Size(269, 17);
            this.lbl_info.TabIndex = 87;
            this.lbl_info.Text = "对不起，您输入的信息有误！";
            this.lbl_info.Visible = false;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.BackColor = System.Drawing.Color.White;
            this.label80.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label80.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label80.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label80.Location = new System.Drawing.Point(151, 312);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(209, 12);
            this.label80.TabIndex = 86;
            this.label80.Text = "（如联系人发生变更，请修改并提交）";
            // 
            // panel53
            // 
            this.panel53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel53.Controls.Add(this.txt_qq);
            this.panel53.Location = new System.Drawing.Point(108, 455);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(269, 30);
            this.panel53.TabIndex = 83;
            // 
            // txt_qq
            // 
            this.txt_qq.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_qq.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txt_qq.Location = new System.Drawing.Point(8, 8);
            this.txt_qq.Name = "txt_qq";
            this.txt_qq.Size = new System.Drawing.Size(256, 14);
            this.txt_qq.TabIndex = 4;
            // 
            // panel56
            // 
            this.panel56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel56.Controls.Add(this.txt_code);
            this.panel56.Location = new System.Drawing.Point(108, 417);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(131, 30);
            this.panel56.TabIndex = 85;
            // 
            // txt_code
            // 
            this.txt_code.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_code.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txt_code.Location = new System.Drawing.Point(7, 8);
            this.txt_code.Name = "txt_code";
            this.txt_code.Size = new System.Drawing.Size(119, 14);
            this.txt_code.TabIndex = 3;
            // 
            // panel61
            // 
            this.panel61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel61.Controls.Add(this.txt_mobile);
            this.panel61.Location = new System.Drawing.Point(108, 380);
            this.panel61.Name = "panel61";
            this.panel61.Size = new System.Drawing.Size(271, 30);
            this.panel61.TabIndex = 84;
            // 
            // txt_mobile
            // 
            this.txt_mobile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_mobile.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txt_mobile.Location = new System.Drawing.Point(8, 8);
            this.txt_mobile.Name = "txt_mobile";
            this.txt_mobile.Size = new System.Drawing.Size(258, 14);
            this.txt_mobile.TabIndex = 2;
            // 
            // panel62
            // 
            this.panel62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel62.Controls.Add(this.txt_Name);
            this.panel62.Location = new System.Drawing.Point(108, 341);
            this.panel62.Name = "panel62";
            this.panel62.Size = new System.Drawing.Size(271, 30);
            this.panel62.TabIndex = 82;
            // 
            // txt_Name
            // 
            this.txt_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Name.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txt_Name.Location = new System.Drawing.Point(8, 8);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(258, 14);
            this.txt_Name.TabIndex = 1;
            // 
            // btn_sendMsg
            // 
            this.btn_sendMsg.BackColor = System.Drawing.Color.Transparent;
            this.btn_sendMsg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sendMsg.FlatAppearance.BorderSize = 2;
            this.btn_sendMsg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_sendMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(117)))), ((int)(((byte)(247)))));
            this.btn_sendMsg.Location = new System.Drawing.Point(267, 417);
            this.btn_sendMsg.Name = "btn_sendMsg";
            this.btn_sendMsg.Size = new System.Drawing.Size(110, 30);
            this.btn_sendMsg.TabIndex = 81;
            this.btn_sendMsg.Text = "发送短信";
            this.btn_sendMsg.UseVisualStyleBackColor = false;
            this.btn_sendMsg.Click += new System.EventHandler(this.btn_sendMsg_Click);
            // 
            // btn_submit
            // 
            this.btn_submit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_submit.Image = global::EVLALIO.GalviVan.Properties.Resources.membercenter_submit1;
            this.btn_submit.Location = new System.Drawing.Point(108, 521);
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.Size = new System.Drawing.Size(120, 35);
            this.btn_submit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_submit.TabIndex = 76;
            this.btn_submit.TabStop = false;
            this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.BackColor = System.Drawing.Color.White;
            this.label81.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label81.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label81.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label81.Location = new System.Drawing.Point(19, 462);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(76, 14);
            this.label81.TabIndex = 80;
            this.label81.Text = "Q Q号码：";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.BackColor = System.Drawing.Color.White;
            this.label82.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label82.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label82.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label82.Location = new System.Drawing.Point(19, 392);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(82, 14);
            this.label82.TabIndex = 79;
            this.label82.Text = "联系电话：";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.BackColor = System.Drawing.Color.White;
            this.label83.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label83.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label83.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label83.Location = new System.Drawing.Point(19, 350);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(83, 14);
            this.label83.TabIndex = 78;
            this.label83.Text = "联 系 人：";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.BackColor = System.Drawing.Color.White;
            this.label84.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label84.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label84.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label84.Location = new System.Drawing.Point(16, 311);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(142, 14);
            this.label84.TabIndex = 77;
            this.label84.Text = "请完善开票人员信息";
            // 
            // panel_invoice
            // 
            this.panel_invoice.Location = new System.Drawing.Point(500, 84);
            this.panel_invoice.Name = "panel_invoice";
            this.panel_invoice.Size = new System.Drawing.Size(450, 162);
            this.panel_invoice.TabIndex = 43;
            // 
            // btn_Recovery
            // 
            this.btn_Recovery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Recovery.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_reduction;
            this.btn_Recovery.Location = new System.Drawing.Point(595, 51);
            this.btn_Recovery.Name = "btn_Recovery";
            this.btn_Recovery.Size = new System.Drawing.Size(80, 26);
            this.btn_Recovery.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Recovery.TabIndex = 42;
            this.btn_Recovery.TabStop = false;
            this.btn_Recovery.Click += new System.EventHandler(this.btn_Recovery_Click);
            // 
            // btn_QueryInvoice
            // 
            this.btn_QueryInvoice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_QueryInvoice.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_invoiceinfo;
            this.btn_QueryInvoice.Location = new System.Drawing.Point(500, 51);
            this.btn_QueryInvoice.Name = "btn_QueryInvoice";
            this.btn_QueryInvoice.Size = new System.Drawing.Size(80, 26);
            this.btn_QueryInvoice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_QueryInvoice.TabIndex = 41;
            this.btn_QueryInvoice.TabStop = false;
            this.btn_QueryInvoice.Click += new System.EventHandler(this.btn_QueryInvoice_Click);
            // 
            // lbl_ExpDate
            // 
            this.lbl_ExpDate.AutoSize = true;
            this.lbl_ExpDate.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbl_ExpDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lbl_ExpDate.Location = new System.Drawing.Point(90, 215);
            this.lbl_ExpDate.Name = "lbl_ExpDate";
            this.lbl_ExpDate.Size = new System.Drawing.Size(39, 13);
            this.lbl_ExpDate.TabIndex = 34;
            this.lbl_ExpDate.Text = "----";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.BackColor = System.Drawing.Color.White;
            this.label85.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label85.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label85.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label85.Location = new System.Drawing.Point(15, 215);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(77, 13);
            this.label85.TabIndex = 33;
            this.label85.Text = "到期时间：";
            // 
            // lbl_Amount
            // 
            this.lbl_Amount.AutoSize = true;
            this.lbl_Amount.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbl_Amount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lbl_Amount.Location = new System.Drawing.Point(90, 185);
            this.lbl_Amount.Name = "lbl_Amount";
            this.lbl_Amount.Size = new System.Drawing.Size(39, 13);
            this.lbl_Amount.TabIndex = 32;
            this.lbl_Amount.Text = "----";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.BackColor = System.Drawing.Color.White;
            this.label86.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label86.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label86.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label86.Location = new System.Drawing.Point(15, 185);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(77, 13);
            this.label86.TabIndex = 31;
            this.label86.Text = "服务金额：";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.BackColor = System.Drawing.Color.White;
            this.label89.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label89.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label89.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label89.Location = new System.Drawing.Point(15, 155);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(77, 13);
            this.label89.TabIndex = 29;
            this.label89.Text = "税务机关：";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.BackColor = System.Drawing.Color.White;
            this.label90.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label90.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label90.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label90.Location = new System.Drawing.Point(15, 125);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(77, 13);
            this.label90.TabIndex = 27;
            this.label90.Text = "设备盘号：";
            // 
            // lbl_CompanyTaxNo_CompanyCenter
            // 
            this.lbl_CompanyTaxNo_CompanyCenter.AutoSize = true;
            this.lbl_CompanyTaxNo_CompanyCenter.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_CompanyTaxNo_CompanyCenter.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbl_CompanyTaxNo_CompanyCenter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lbl_CompanyTaxNo_CompanyCenter.Location = new System.Drawing.Point(90, 95);
            this.lbl_CompanyTaxNo_CompanyCenter.Name = "lbl_CompanyTaxNo_CompanyCenter";
            this.lbl_CompanyTaxNo_CompanyCenter.Size = new System.Drawing.Size(39, 13);
            this.lbl_CompanyTaxNo_CompanyCenter.TabIndex = 26;
            this.lbl_CompanyTaxNo_CompanyCenter.Text = "----";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.BackColor = System.Drawing.Color.White;
            this.label91.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label91.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label91.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label91.Location = new System.Drawing.Point(15, 95);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(77, 13);
            this.label91.TabIndex = 25;
            this.label91.Text = "企业税号：";
            // 
            // lbl_CompanyName_CompanyCenter
            // 
            this.lbl_CompanyName_CompanyCenter.AutoSize = true;
            this.lbl_CompanyName_CompanyCenter.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbl_CompanyName_CompanyCenter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lbl_CompanyName_CompanyCenter.Location = new System.Drawing.Point(90, 65);
            this.lbl_CompanyName_CompanyCenter.Name = "lbl_CompanyName_CompanyCenter";
            this.lbl_CompanyName_CompanyCenter.Size = new System.Drawing.Size(39, 13);
            this.lbl_CompanyName_CompanyCenter.TabIndex = 24;
            this.lbl_CompanyName_CompanyCenter.Text = "----";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.BackColor = System.Drawing.Color.White;
            this.label92.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label92.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label92.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label92.Location = new System.Drawing.Point(15, 65);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(77, 13);
            this.label92.TabIndex = 23;
            this.label92.Text = "企业名称：";
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = global::EVLALIO.GalviVan.Properties.Resources.line4;
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel8.Controls.Add(this.label3);
            this.panel8.Location = new System.Drawing.Point(10, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(950, 40);
            this.panel8.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))));
            this.label3.Location = new System.Drawing.Point(5, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(201, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "当前位置：首页》企业中心";
            // 
            // notify
            // 
            this.notify.Controls.Add(this.panel33);
            this.notify.Location = new System.Drawing.Point(4, 5);
            this.notify.Name = "notify";
            this.notify.Size = new System.Drawing.Size(972, 600);
            this.notify.TabIndex = 15;
            this.notify.Text = "消息中心";
            this.notify.UseVisualStyleBackColor = true;
            // 
            // panel33
            // 
            this.panel33.BackColor = System.Drawing.Color.White;
            this.panel33.Controls.Add(this.dgv_notify_list);
            this.panel33.Controls.Add(this.webB_notify);
            this.panel33.Controls.Add(this.panel_notify_page);
            this.panel33.Controls.Add(this.panel45);
            this.panel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel33.Location = new System.Drawing.Point(0, 0);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(972, 600);
            this.panel33.TabIndex = 7;
            // 
            // dgv_notify_list
            // 
            this.dgv_notify_list.Location = new System.Drawing.Point(10, 40);
            this.dgv_notify_list.Name = "dgv_notify_list";
            this.dgv_notify_list.Size = new System.Drawing.Size(950, 557);
            this.dgv_notify_list.TabIndex = 14;
            // 
            // webB_notify
            // 
            this.webB_notify.Location = new System.Drawing.Point(10, 43);
            this.webB_notify.MinimumSize = new System.Drawing.Size(20, 20);
            this.webB_notify.Name = "webB_notify";
            this.webB_notify.Size = new System.Drawing.Size(940, 503);
            this.webB_notify.TabIndex = 13;
            // 
            // panel_notify_page
            // 
            this.panel_notify_page.Location = new System.Drawing.Point(10, 496);
            this.panel_notify_page.Name = "panel_notify_page";
            this.panel_notify_page.Size = new System.Drawing.Size(940, 50);
            this.panel_notify_page.TabIndex = 2;
            // 
            // panel45
            // 
            this.panel45.BackgroundImage = global::EVLALIO.GalviVan.Properties.Resources.line4;
            this.panel45.Controls.Add(this.pic_read_notify);
            this.panel45.Controls.Add(this.pic_notify_list_back);
            this.panel45.Controls.Add(this.pic_notify_show_back);
            this.panel45.Controls.Add(this.label9);
            this.panel45.Location = new System.Drawing.Point(10, 0);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(950, 40);
            this.panel45.TabIndex = 0;
            // 
            // pic_read_notify
            // 
            this.pic_read_notify.Location = new System.Drawing.Point(1029, 19);
            this.pic_read_notify.Name = "pic_read_notify";
            this.pic_read_notify.Size = new System.Drawing.Size(100, 29);
            this.pic_read_notify.TabIndex = 4;
            this.pic_read_notify.TabStop = false;
            // 
            // pic_notify_list_back
            // 
            this.pic_notify_list_back.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_back;
            this.pic_notify_list_back.Location = new System.Drawing.Point(1029, 19);
            this.pic_notify_list_back.Name = "pic_notify_list_back";
            this.pic_notify_list_back.Size = new System.Drawing.Size(100, 29);
            this.pic_notify_list_back.TabIndex = 2;
            this.pic_notify_list_back.TabStop = false;
            // 
            // pic_notify_show_back
            // 
            this.pic_notify_show_back.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_back;
            this.pic_notify_show_back.Location = new System.Drawing.Point(1029, 19);
            this.pic_notify_show_back.Name = "pic_notify_show_back";
            this.pic_notify_show_back.Size = new System.Drawing.Size(100, 29);
            this.pic_notify_show_back.TabIndex = 1;
            this.pic_notify_show_back.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(5, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(200, 16);
            this.label9.TabIndex = 0;
            this.label9.Text = "当前位置：首页》消息中心";
            // 
            // aboutUs
            // 
            this.aboutUs.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.aboutUs.Controls.Add(this.panel12);
            this.aboutUs.Controls.Add(this.wb_about);
            this.aboutUs.Location = new System.Drawing.Point(4, 5);
            this.aboutUs.Name = "aboutUs";
            this.aboutUs.Size = new System.Drawing.Size(972, 600);
            this.aboutUs.TabIndex = 16;
            this.aboutUs.Text = "aboutUs";
            // 
            // panel12
            // 
            this.panel12.BackgroundImage = global::EVLALIO.GalviVan.Properties.Resources.line4;
            this.panel12.Controls.Add(this.pictureBox34);
            this.panel12.Controls.Add(this.label2);
            this.panel12.Location = new System.Drawing.Point(10, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(950, 40);
            this.panel12.TabIndex = 2;
            // 
            // pictureBox34
            // 
            this.pictureBox34.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_back;
            this.pictureBox34.Location = new System.Drawing.Point(1040, 15);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(100, 30);
            this.pictureBox34.TabIndex = 1;
            this.pictureBox34.TabStop = false;
            this.pictureBox34.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(202, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "当前位置：首页》关于我们";
            // 
            // wb_about
            // 
            this.wb_about.Location = new System.Drawing.Point(10, 40);
            this.wb_about.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb_about.Name = "wb_about";
            this.wb_about.Size = new System.Drawing.Size(950, 557);
            this.wb_about.TabIndex = 0;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.White;
            this.panel20.BackgroundImage = global::EVLALIO.GalviVan.Properties.Resources.bg_info;
            this.panel20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel20.Controls.Add(this.lbl_user_account);
            this.panel20.Controls.Add(this.label1);
            this.panel20.Controls.Add(this.img_gongzhonghao);
            this.panel20.Controls.Add(this.lbl_ServiceTel);
            this.panel20.Controls.Add(this.lbl_ServiceUrl);
            this.panel20.Controls.Add(this.lbl_ServiceCompany);
            this.panel20.Controls.Add(this.btn_memberCenter);
            this.panel20.Controls.Add(this.label52);
            this.panel20.Controls.Add(this.label39);
            this.panel20.Controls.Add(this.pictureBox10);
            this.panel20.Controls.Add(this.label10);
            this.panel20.Controls.Add(this.btn_onlinePayment);
            this.panel20.Controls.Add(this.btn_BangWoBa);
            this.panel20.Controls.Add(this.lbl_CompanyName);
            this.panel20.Controls.Add(this.lbl_TaxNumber);
            this.panel20.Location = new System.Drawing.Point(10, 85);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(190, 609);
            this.panel20.TabIndex = 3;
            // 
            // lbl_user_account
            // 
            this.lbl_user_account.AutoSize = true;
            this.lbl_user_account.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_user_account.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl_user_account.Location = new System.Drawing.Point(4, 119);
            this.lbl_user_account.Name = "lbl_user_account";
            this.lbl_user_account.Size = new System.Drawing.Size(23, 17);
            this.lbl_user_account.TabIndex = 30;
            this.lbl_user_account.Text = "---";
            this.lbl_user_account.Click += new System.EventHandler(this.lbl_user_account_Click);
            this.lbl_user_account.MouseHover += new System.EventHandler(this.lbl_user_account_MouseHover);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(15, 580);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 23);
            this.label1.TabIndex = 29;
            this.label1.Text = "请微信扫码关注公众号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // img_gongzhonghao
            // 
            this.img_gongzhonghao.Location = new System.Drawing.Point(25, 440);
            this.img_gongzhonghao.Name = "img_gongzhonghao";
            this.img_gongzhonghao.Size = new System.Drawing.Size(140, 140);
            this.img_gongzhonghao.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img_gongzhonghao.TabIndex = 28;
            this.img_gongzhonghao.TabStop = false;
            // 
            // lbl_ServiceTel
            // 
            this.lbl_ServiceTel.AutoSize = true;
            this.lbl_ServiceTel.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ServiceTel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ServiceTel.Location = new System.Drawing.Point(5, 283);
            this.lbl_ServiceTel.Name = "lbl_ServiceTel";
            this.lbl_ServiceTel.Size = new System.Drawing.Size(23, 17);
            this.lbl_ServiceTel.TabIndex = 26;
            this.lbl_ServiceTel.Text = "---";
            // 
            // lbl_ServiceUrl
            // 
            this.lbl_ServiceUrl.AutoSize = true;
            this.lbl_ServiceUrl.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ServiceUrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_ServiceUrl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ServiceUrl.Location = new System.Drawing.Point(5, 254);
            this.lbl_ServiceUrl.Name = "lbl_ServiceUrl";
            this.lbl_ServiceUrl.Size = new System.Drawing.Size(59, 17);
            this.lbl_ServiceUrl.TabIndex = 25;
            this.lbl_ServiceUrl.Text = "网址：---";
            this.lbl_ServiceUrl.Click += new System.EventHandler(this.lbl_ServiceUrl_Click);
            // 
            // lbl_ServiceCompany
            // 
            this.lbl_ServiceCompany.AutoSize = true;
            this.lbl_ServiceCompany.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ServiceCompany.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ServiceCompany.Location = new System.Drawing.Point(5, 225);
            this.lbl_ServiceCompany.Name = "lbl_ServiceCompany";
            this.lbl_ServiceCompany.Size = new System.Drawing.Size(23, 17);
            this.lbl_ServiceCompany.TabIndex = 24;
            this.lbl_ServiceCompany.Text = "---";
            // 
            // btn_memberCenter
            // 
            this.btn_memberCenter.AutoSize = true;
            this.btn_memberCenter.BackColor = System.Drawing.Color.Transparent;
            this.btn_memberCenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_memberCenter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_memberCenter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(99)))), ((int)(((byte)(214)))));
            this.btn_memberCenter.Location = new System.Drawing.Point(105, 36);
            this.btn_memberCenter.Name = "btn_memberCenter";
            this.btn_memberCenter.Size = new System.Drawing.Size(80, 17);
            this.btn_memberCenter.TabIndex = 23;
            this.btn_memberCenter.Text = "进入企业中心";
            this.btn_memberCenter.Click += new System.EventHandler(this.btn_memberCenter_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.Location = new System.Drawing.Point(30, 407);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(68, 17);
            this.label52.TabIndex = 22;
            this.label52.Text = "微信通道：";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label39.Location = new System.Drawing.Point(30, 190);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(68, 17);
            this.label39.TabIndex = 21;
            this.label39.Text = "服务单位：";
            // 
            // pictureBox10
            // 
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_electric_ticket;
            this.pictureBox10.Location = new System.Drawing.Point(100, 145);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(80, 30);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox10.TabIndex = 19;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Click += new System.EventHandler(this.pictureBox10_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(30, 36);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 17);
            this.label10.TabIndex = 20;
            this.label10.Text = "企业信息：";
            // 
            // btn_onlinePayment
            // 
            this.btn_onlinePayment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_onlinePayment.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_onlinePayment;
            this.btn_onlinePayment.Location = new System.Drawing.Point(10, 145);
            this.btn_onlinePayment.Name = "btn_onlinePayment";
            this.btn_onlinePayment.Size = new System.Drawing.Size(80, 30);
            this.btn_onlinePayment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_onlinePayment.TabIndex = 18;
            this.btn_onlinePayment.TabStop = false;
            this.btn_onlinePayment.Click += new System.EventHandler(this.btn_onlinePayment_Click);
            // 
            // btn_BangWoBa
            // 
            this.btn_BangWoBa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_BangWoBa.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_yiJianQiuZhu;
            this.btn_BangWoBa.Location = new System.Drawing.Point(25, 326);
            this.btn_BangWoBa.Name = "btn_BangWoBa";
            this.btn_BangWoBa.Size = new System.Drawing.Size(140, 50);
            this.btn_BangWoBa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_BangWoBa.TabIndex = 17;
            this.btn_BangWoBa.TabStop = false;
            this.btn_BangWoBa.Click += new System.EventHandler(this.btn_BangWoBa_Click);
            // 
            // lbl_CompanyName
            // 
            this.lbl_CompanyName.AutoSize = true;
            this.lbl_CompanyName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl_CompanyName.Location = new System.Drawing.Point(4, 67);
            this.lbl_CompanyName.Name = "lbl_CompanyName";
            this.lbl_CompanyName.Size = new System.Drawing.Size(23, 17);
            this.lbl_CompanyName.TabIndex = 15;
            this.lbl_CompanyName.Text = "---";
            // 
            // lbl_TaxNumber
            // 
            this.lbl_TaxNumber.AutoSize = true;
            this.lbl_TaxNumber.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl_TaxNumber.Location = new System.Drawing.Point(4, 93);
            this.lbl_TaxNumber.Name = "lbl_TaxNumber";
            this.lbl_TaxNumber.Size = new System.Drawing.Size(23, 17);
            this.lbl_TaxNumber.TabIndex = 16;
            this.lbl_TaxNumber.Text = "---";
            // 
            // area_top_menu
            // 
            this.area_top_menu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(68)))), ((int)(((byte)(247)))));
            this.area_top_menu.Controls.Add(this.panelclicknum);
            this.area_top_menu.Controls.Add(this.lba_ver);
            this.area_top_menu.Controls.Add(this.pictureBox20);
            this.area_top_menu.Controls.Add(this.panel4);
            this.area_top_menu.Controls.Add(this.btn_close);
            this.area_top_menu.Controls.Add(this.btn_min);
            this.area_top_menu.Controls.Add(this.pictureBox1);
            this.area_top_menu.Location = new System.Drawing.Point(0, 0);
            this.area_top_menu.Name = "area_top_menu";
            this.area_top_menu.Size = new System.Drawing.Size(1199, 80);
            this.area_top_menu.TabIndex = 0;
            this.area_top_menu.Paint += new System.Windows.Forms.PaintEventHandler(this.area_top_menu_Paint);
            this.area_top_menu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.area_top_menu_MouseDown);
            this.area_top_menu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.area_top_menu_MouseMove);
            // 
            // panelclicknum
            // 
            this.panelclicknum.BackColor = System.Drawing.Color.Transparent;
            this.panelclicknum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelclicknum.Location = new System.Drawing.Point(171, 43);
            this.panelclicknum.Name = "panelclicknum";
            this.panelclicknum.Size = new System.Drawing.Size(64, 22);
            this.panelclicknum.TabIndex = 6;
            this.panelclicknum.Visible = false;
            this.panelclicknum.Click += new System.EventHandler(this.panelclicknum_Click);
            // 
            // lba_ver
            // 
            this.lba_ver.AutoSize = true;
            this.lba_ver.BackColor = System.Drawing.Color.Transparent;
            this.lba_ver.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lba_ver.ForeColor = System.Drawing.Color.White;
            this.lba_ver.Location = new System.Drawing.Point(120, 43);
            this.lba_ver.Name = "lba_ver";
            this.lba_ver.Size = new System.Drawing.Size(45, 17);
            this.lba_ver.TabIndex = 5;
            this.lba_ver.Text = "2.0.0.0";
            // 
            // pictureBox20
            // 
            this.pictureBox20.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox20.Image = global::EVLALIO.GalviVan.Properties.Resources.logo_yizhanshifuwupingtai;
            this.pictureBox20.Location = new System.Drawing.Point(81, 13);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(154, 52);
            this.pictureBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox20.TabIndex = 4;
            this.pictureBox20.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.btn_menu_about);
            this.panel4.Controls.Add(this.btn_product);
            this.panel4.Controls.Add(this.btn_home);
            this.panel4.Location = new System.Drawing.Point(721, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(403, 80);
            this.panel4.TabIndex = 3;
            // 
            // btn_menu_about
            // 
            this.btn_menu_about.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_menu_about.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_menu_about.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_meun_aboutUs;
            this.btn_menu_about.Location = new System.Drawing.Point(250, 0);
            this.btn_menu_about.Name = "btn_menu_about";
            this.btn_menu_about.Size = new System.Drawing.Size(100, 80);
            this.btn_menu_about.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_menu_about.TabIndex = 4;
            this.btn_menu_about.TabStop = false;
            this.btn_menu_about.Click += new System.EventHandler(this.btn_menu_about_Click);
            this.btn_menu_about.MouseLeave += new System.EventHandler(this.btn_menu_about_MouseLeave);
            this.btn_menu_about.MouseHover += new System.EventHandler(this.btn_menu_about_MouseHover);
            // 
            // btn_product
            // 
            this.btn_product.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_product.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_product.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_product;
            this.btn_product.Location = new System.Drawing.Point(125, 0);
            this.btn_product.Name = "btn_product";
            this.btn_product.Size = new System.Drawing.Size(100, 80);
            this.btn_product.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_product.TabIndex = 3;
            this.btn_product.TabStop = false;
            this.btn_product.Click += new System.EventHandler(this.btn_product_Click);
            this.btn_product.MouseLeave += new System.EventHandler(this.btn_product_MouseLeave);
            this.btn_product.MouseHover += new System.EventHandler(this.btn_product_MouseHover);
            // 
            // btn_home
            // 
            this.btn_home.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_home.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_home.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_index;
            this.btn_home.Location = new System.Drawing.Point(0, 0);
            this.btn_home.Name = "btn_home";
            this.btn_home.Size = new System.Drawing.Size(100, 80);
            this.btn_home.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_home.TabIndex = 0;
            this.btn_home.TabStop = false;
            this.btn_home.Click += new System.EventHandler(this.btn_home_Click);
            this.btn_home.MouseLeave += new System.EventHandler(this.btn_home_MouseLeave);
            this.btn_home.MouseHover += new System.EventHandler(this.btn_home_MouseHover);
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_close;
            this.btn_close.Location = new System.Drawing.Point(1165, 9);
            this.btn_close.Margin = new System.Windows.Forms.Padding(0);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(25, 25);
            this.btn_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_close.TabIndex = 2;
            this.btn_close.TabStop = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_min
            // 
            this.btn_min.BackColor = System.Drawing.Color.Transparent;
            this.btn_min.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_min.Image = global::EVLALIO.GalviVan.Properties.Resources.btn_min;
            this.btn_min.Location = new System.Drawing.Point(1138, 9);
            this.btn_min.Margin = new System.Windows.Forms.Padding(0);
            this.btn_min.Name = "btn_min";
            this.btn_min.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.btn_min.Size = new System.Drawing.Size(25, 25);
            this.btn_min.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_min.TabIndex = 1;
            this.btn_min.TabStop = false;
            this.btn_min.Click += new System.EventHandler(this.btn_min_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::EVLALIO.GalviVan.Properties.Resources.cshb_logo;
            this.pictureBox1.Location = new System.Drawing.Point(23, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(52, 52);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // timer3
            // 
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 3000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.pnl_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "示例财税云平台";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.pnl_main.ResumeLayout(false);
            this.MainTabControl.ResumeLayout(false);
            this.home.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.pnl_RecommendApplication.ResumeLayout(false);
            this.pnl_application.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
            this.pnl_TaxArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.pnl_serviceContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_novice_guide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgbtn_baiWangYun)).EndInit();
            this.pnl_kaipiao_old.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_loginKpSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_FocusKp)).EndInit();
            this.online_tax.ResumeLayout(false);
            this.panel_recommended_application.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.service.ResumeLayout(false);
            this.panel_servicecentre.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_servicecentre_back)).EndInit();
            this.products.ResumeLayout(false);
            this.panel_product_center.ResumeLayout(false);
            this.panel_product_center.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_product_center_back)).EndInit();
            this.notice_list.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvnewlist)).EndInit();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_new_goback_home)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.online_payment.ResumeLayout(false);
            this.panel37.ResumeLayout(false);
            this.tbc_onlinePayment.ResumeLayout(false);
            this.payment_step1.ResumeLayout(false);
            this.payment_step1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_submitPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox52)).EndInit();
            this.payment_step2.ResumeLayout(false);
            this.panel40.ResumeLayout(false);
            this.panel40.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pay_img_code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox55)).EndInit();
            this.payment_step3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox58)).EndInit();
            this.panel41.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox57)).EndInit();
            this.panel49.ResumeLayout(false);
            this.panel49.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox54)).EndInit();
            this.my_ticket.ResumeLayout(false);
            this.panel42.ResumeLayout(false);
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmyinvoicelist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_invoice_download)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_invoice_seach)).EndInit();
            this.panel55.ResumeLayout(false);
            this.panel55.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_invoice_back)).EndInit();
            this.intelligent_code.ResumeLayout(false);
            this.mange_payment.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_man_pay_img_code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.qiyejinrong.ResumeLayout(false);
            this.panel_enterprise_finance.ResumeLayout(false);
            this.panel_enterprise_finance.PerformLayout();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_enterprise_finance_back)).EndInit();
            this.tabreduction.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.tabManReduction.ResumeLayout(false);
            this.Local_Restore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dvg_Backup_list)).EndInit();
            this.Cloud_end_reduction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dvg_Backup_yunduan_list)).EndInit();
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            this.newpage.ResumeLayout(false);
            this.panel_enterprise.ResumeLayout(false);
            this.panel_enterprise.PerformLayout();
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.services_detail.ResumeLayout(false);
            this.pnl_erweima.ResumeLayout(false);
            this.pnl_erweima.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_erweima)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_fenxiang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_weixin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_qq)).EndInit();
            this.panel48.ResumeLayout(false);
            this.panel48.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_enterprise_back)).EndInit();
            this.CompanyCenter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teturn_home)).EndInit();
            this.panel53.ResumeLayout(false);
            this.panel53.PerformLayout();
            this.panel56.ResumeLayout(false);
            this.panel56.PerformLayout();
            this.panel61.ResumeLayout(false);
            this.panel61.PerformLayout();
            this.panel62.ResumeLayout(false);
            this.panel62.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_submit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Recovery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_QueryInvoice)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.notify.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.panel45.ResumeLayout(false);
            this.panel45.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_read_notify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_notify_list_back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_notify_show_back)).EndInit();
            this.aboutUs.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_gongzhonghao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_onlinePayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_BangWoBa)).EndInit();
            this.area_top_menu.ResumeLayout(false);
            this.area_top_menu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_menu_about)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_product)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_home)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_main;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage home;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel_index_pic_list;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label lbl_UnreadMessages_Number;
        private System.Windows.Forms.Panel pnl_content;
        private System.Windows.Forms.Label lbl_notice;
        private System.Windows.Forms.Panel pnl_RecommendApplication;
        private System.Windows.Forms.Panel pnl_application;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.PictureBox pictureBox30;
        private System.Windows.Forms.PictureBox pictureBox31;
        private System.Windows.Forms.PictureBox pictureBox32;
        private System.Windows.Forms.PictureBox pictureBox33;
        private System.Windows.Forms.Panel pnl_TaxArea;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Panel pnl_serviceContent;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox btn_novice_guide;
        private System.Windows.Forms.PictureBox imgbtn_baiWangYun;
        private System.Windows.Forms.Panel pnl_kaipiao_old;
        private System.Windows.Forms.PictureBox btn_loginKpSystem;
        private System.Windows.Forms.PictureBox btn_FocusKp;
        private System.Windows.Forms.TabPage online_tax;
        private System.Windows.Forms.Panel panel_recommended_application;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel_onlinetax;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TabPage service;
        private System.Windows.Forms.Panel panel_servicecentre;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.PictureBox pic_servicecentre_back;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TabPage products;
        private System.Windows.Forms.Panel panel_product_center;
        private System.Windows.Forms.Label lbl_pply_enterprise_finance_id;
        private System.Windows.Forms.Label lbl_apply_product_id;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.PictureBox pic_product_center_back;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TabPage notice_list;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel_new_page;
        private System.Windows.Forms.DataGridView dgvnewlist;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn add_time;
        private System.Windows.Forms.WebBrowser webBrowsernews;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.PictureBox pic_new_goback_home;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TabPage online_payment;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.TabControl tbc_onlinePayment;
        private System.Windows.Forms.TabPage payment_step1;
        private System.Windows.Forms.CheckBox ckb_agree;
        private System.Windows.Forms.Panel pnl_productList;
        private System.Windows.Forms.PictureBox pictureBox40;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lbl_Pay_TaxNumber;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label lbl_Pay_CompanyName;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TextBox txt_Pay_CompanyName;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label lbl_Pay_Amount;
        private System.Windows.Forms.PictureBox btn_submitPayment;
        private System.Windows.Forms.PictureBox pictureBox52;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TabPage payment_step2;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.PictureBox pic_pay_img_code;
        private System.Windows.Forms.PictureBox pictureBox55;
        private System.Windows.Forms.TabPage payment_step3;
        private System.Windows.Forms.PictureBox pictureBox58;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.PictureBox pictureBox57;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.PictureBox pictureBox54;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TabPage my_ticket;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.DataGridView dgvmyinvoicelist;
        private System.Windows.Forms.DataGridViewCheckBoxColumn key;
        private System.Windows.Forms.DataGridViewTextBoxColumn KPRQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn GMF_MC;
        private System.Windows.Forms.DataGridViewTextBoxColumn GMF_NSRSBH;
        private System.Windows.Forms.DataGridViewTextBoxColumn XSF_MC;
        private System.Windows.Forms.DataGridViewTextBoxColumn XSF_NSRSBH;
        private System.Windows.Forms.DataGridViewTextBoxColumn FP_DM;
        private System.Windows.Forms.DataGridViewTextBoxColumn FP_HM;
        private System.Windows.Forms.DataGridViewTextBoxColumn JSHJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORDER_NUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn PDF_KEY;
        private System.Windows.Forms.TextBox txtSaveTextBox;
        private System.Windows.Forms.PictureBox pic_invoice_download;
        private System.Windows.Forms.PictureBox pic_invoice_seach;
        private System.Windows.Forms.Label lbl_invoices_link;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Panel panel55;
        private System.Windows.Forms.PictureBox pic_invoice_back;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TabPage intelligent_code;
        private System.Windows.Forms.WebBrowser webBrowser2;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.TabPage mange_payment;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txt_mange_pwd;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txt_mange_user_name;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txt_man_pay_remark;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txt_man_pay_amount;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txt_man_pay_address;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_man_pay_tax;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_man_pay_tel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_man_pay_CompanyName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rdo_pay_wx;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.PictureBox pic_man_pay_img_code;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TabPage qiyejinrong;
        private System.Windows.Forms.Panel panel_enterprise_finance;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.PictureBox pic_enterprise_finance_back;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TabPage tabreduction;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Button btn_CloudRestore;
        private System.Windows.Forms.Button btn_LocalRestore;
        private System.Windows.Forms.TabControl tabManReduction;
        private System.Windows.Forms.TabPage Local_Restore;
        private System.Windows.Forms.Panel panel_reduction_pagelist;
        private System.Windows.Forms.DataGridView Dvg_Backup_list;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn companytax;
        private System.Windows.Forms.DataGridViewTextBoxColumn back_file_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewButtonColumn huanyuan;
        private System.Windows.Forms.TabPage Cloud_end_reduction;
        private System.Windows.Forms.DataGridView Dvg_Backup_yunduan_list;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TabPage newpage;
        private System.Windows.Forms.Panel panel_enterprise;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TabPage services_detail;
        private System.Windows.Forms.Panel pnl_erweima;
        private System.Windows.Forms.Label lbl_ZiXun_TiShi;
        private System.Windows.Forms.PictureBox img_erweima;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox btn_fenxiang;
        private System.Windows.Forms.PictureBox btn_weixin;
        private System.Windows.Forms.PictureBox btn_qq;
        private System.Windows.Forms.WebBrowser webBrowser_servicecentre;
        private System.Windows.Forms.Panel panel48;
        private System.Windows.Forms.PictureBox pic_enterprise_back;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TabPage CompanyCenter;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbl_Taxation;
        private System.Windows.Forms.Label lbl_PlateNumber;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Panel pnl_service_list;
        private System.Windows.Forms.PictureBox teturn_home;
        private System.Windows.Forms.Label lbl_info;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Panel panel53;
        private System.Windows.Forms.TextBox txt_qq;
        private System.Windows.Forms.Panel panel56;
        private System.Windows.Forms.TextBox txt_code;
        private System.Windows.Forms.Panel panel61;
        private System.Windows.Forms.TextBox txt_mobile;
        private System.Windows.Forms.Panel panel62;
        private System.Windows.Forms.TextBox txt_Name;
        private System.Windows.Forms.Button btn_sendMsg;
        private System.Windows.Forms.PictureBox btn_submit;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Panel panel_invoice;
        private System.Windows.Forms.PictureBox btn_Recovery;
        private System.Windows.Forms.PictureBox btn_QueryInvoice;
        private System.Windows.Forms.Label lbl_ExpDate;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label lbl_Amount;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label lbl_CompanyTaxNo_CompanyCenter;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label lbl_CompanyName_CompanyCenter;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage notify;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Panel dgv_notify_list;
        private System.Windows.Forms.WebBrowser webB_notify;
        private System.Windows.Forms.Panel panel_notify_page;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.PictureBox pic_read_notify;
        private System.Windows.Forms.PictureBox pic_notify_list_back;
        private System.Windows.Forms.PictureBox pic_notify_show_back;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage aboutUs;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.WebBrowser wb_about;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label lbl_user_account;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox img_gongzhonghao;
        private System.Windows.Forms.Label lbl_ServiceTel;
        private System.Windows.Forms.Label lbl_ServiceUrl;
        private System.Windows.Forms.Label lbl_ServiceCompany;
        private System.Windows.Forms.Label btn_memberCenter;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox btn_onlinePayment;
        private System.Windows.Forms.PictureBox btn_BangWoBa;
        private System.Windows.Forms.Label lbl_CompanyName;
        private System.Windows.Forms.Label lbl_TaxNumber;
        private System.Windows.Forms.Panel area_top_menu;
        private System.Windows.Forms.Panel panelclicknum;
        private System.Windows.Forms.Label lba_ver;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox btn_menu_about;
        private System.Windows.Forms.PictureBox btn_product;
        private System.Windows.Forms.PictureBox btn_home;
        private System.Windows.Forms.PictureBox btn_close;
        private System.Windows.Forms.PictureBox btn_min;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer2;

    }
}
