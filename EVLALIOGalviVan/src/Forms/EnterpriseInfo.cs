/*
 * Reuses the contact form of UpdateContactsInfo and reserves 60 pixels at the top for two
 * read-only rows with the enterprise name and tax number. The caller must set UserInfo before the
 * user submits. Submit sends the enterprise fields from UserInfo, together with the entered
 * contact, to the web service to add a customer.
 */
using EVLALIO.GalviVan.FunctionDll;
using EVLALIO.GalviVan.Model;
using System.Windows.Forms;

namespace EVLALIO.GalviVan.PopupForm
{
    /// <summary>
    /// 企业信息登记：开票设备读到的企业在 CRM 中尚无记录时，登记企业及联系人
    /// </summary>
    public class EnterpriseInfo : UpdateContactsInfo
    {
        private Label lbl_companyName;
        private Label lbl_taxNo;
        private User userInfo;

        public EnterpriseInfo() : base(60, "完善企业信息", "系统中尚无贵单位信息，请完善联系人信息。")
        {
            lbl_companyName = AddRow<Label>("企业名称：", "lbl_companyName", 10, 250);
            lbl_taxNo = AddRow<Label>("企业税号：", "lbl_taxNo", 40, 250);
        }

        /// <summary>从开票设备读取的企业信息</summary>
        public User UserInfo
        {
            get { return userInfo; }
            set
            {
                userInfo = value;
                // value must not be null, since its fields are read at once to fill the labels.
                lbl_companyName.Text = value.Nsrmc;
                lbl_taxNo.Text = value.Nsrsbh;
            }
        }

        protected override string Submit(string code, string name, string mobile, string qq)
        {
            return WebService.GetWebService.AddACustomer(code, userInfo.Nsrmc, userInfo.Nsrsbh, userInfo.DiskType, name, mobile, qq, userInfo.Skpbh, ApplicationConfig.Version);
        }
    }
}
