using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace EVLALIO.GalviVan.apiservice
{
	/// <remarks />
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	public class webserviceSoapClient : ClientBase<webserviceSoap>, webserviceSoap
	{
		public webserviceSoapClient()
		{
		}

		public webserviceSoapClient(string endpointConfigurationName)
			: base(endpointConfigurationName)
		{
		}

		public webserviceSoapClient(string endpointConfigurationName, string remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public webserviceSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public webserviceSoapClient(Binding binding, EndpointAddress remoteAddress)
			: base(binding, remoteAddress)
		{
		}

		public string HelloWorld(string info)
		{
			return base.Channel.HelloWorld(info);
		}

		public int CheckUpdata(string Version)
		{
			return base.Channel.CheckUpdata(Version);
		}

		public string getverpath()
		{
			return base.Channel.getverpath();
		}

		public DataTable get_category_list(string channel_name, int parent_id)
		{
			return base.Channel.get_category_list(channel_name, parent_id);
		}

		public DataTable get_Backups_list(out int totalcount, int Page_size, int Page_index, string Strwhere, string Orderby)
		{
			return base.Channel.get_Backups_list(out totalcount, Page_size, Page_index, Strwhere, Orderby);
		}

		public DataTable get_Top_Backups_list(int topnum, string Strwhere, string Orderby)
		{
			return base.Channel.get_Top_Backups_list(topnum, Strwhere, Orderby);
		}

		public bool add_Backups(string backpath, int backuptype, string back_file_name, string companyname, string companytax)
		{
			return base.Channel.add_Backups(backpath, backuptype, back_file_name, companyname, companytax);
		}

		public DataTable get_article_list(out int totalcount, string Channel_name, int Category_id, int Page_size, int Page_index, string Strwhere, string Orderby)
		{
			return base.Channel.get_article_list(out totalcount, Channel_name, Category_id, Page_size, Page_index, Strwhere, Orderby);
		}

		public bool add_read_article(int artilce_id, int channel_id, string companyname, string strTaxNo)
		{
			return base.Channel.add_read_article(artilce_id, channel_id, companyname, strTaxNo);
		}

		public DataTable get_banner_list(int Aid)
		{
			return base.Channel.get_banner_list(Aid);
		}

		public string get_article_model(int Id, string Channel_name)
		{
			return base.Channel.get_article_model(Id, Channel_name);
		}

		public bool is_order_payment(string order_no, string CompanyName)
		{
			return base.Channel.is_order_payment(order_no, CompanyName);
		}

		public bool is_man_order_payment(string order_no, string CompanyName)
		{
			return base.Channel.is_man_order_payment(order_no, CompanyName);
		}

		public bool updatecrmusers(string TaxNo, string sssj, string Version, int deviceType)
		{
			return base.Channel.updatecrmusers(TaxNo, sssj, Version, deviceType);
		}

		public System.Threading.Tasks.Task<bool> updatecrmusersAsync(string TaxNo, string sssj, string Version, int deviceType)
		{
			return System.Threading.Tasks.Task.Run(() => updatecrmusers(TaxNo, sssj, Version, deviceType));
		}

		public DataTable GetUserInfo_old(string sqlwhere)
		{
			return base.Channel.GetUserInfo_old(sqlwhere);
		}

		public DataSet GetUserInfo(string strTaxNoOrCompanyName)
		{
			return base.Channel.GetUserInfo(strTaxNoOrCompanyName);
		}

		public DataTable get_manager_User_Info(string userName, string userPwd)
		{
			return base.Channel.get_manager_User_Info(userName, userPwd);
		}

		public bool apply_trial(int article_id, int channel_id, string title, string CompanyName, string TaxNumber, string tel)
		{
			return base.Channel.apply_trial(article_id, channel_id, title, CompanyName, TaxNumber, tel);
		}

		public bool is_apply_trial(int article_id, int channel_id, string CompanyName)
		{
			return base.Channel.is_apply_trial(article_id, channel_id, CompanyName);
		}

		public string UploadFile(string imgData)
		{
			return base.Channel.UploadFile(imgData);
		}

		public string UploadFileALL(string FileData, string FileName)
		{
			return base.Channel.UploadFileALL(FileData, FileName);
		}

		public DataTable GetUserInfoByTaxCode(string strTaxNo)
		{
			return base.Channel.GetUserInfoByTaxCode(strTaxNo);
		}

		public bool is_add_Backups(string companyname)
		{
			return base.Channel.is_add_Backups(companyname);
		}

		public string SendMsg(string strMobile)
		{
			return base.Channel.SendMsg(strMobile);
		}

		public string AddACustomer(string strCode, string strCompanyName, string strTaxNo, int DiskType, string lxrName, string lxrMobile, string txQQ975, string skpbh, string strVer)
		{
			return base.Channel.AddACustomer(strCode, strCompanyName, strTaxNo, DiskType, lxrName, lxrMobile, txQQ975, skpbh, strVer);
		}

		public DataSet GetCrmPersonInfo(int crm_client_id)
		{
			return base.Channel.GetCrmPersonInfo(crm_client_id);
		}

		public string GetServiceCompanyInfo()
		{
			return base.Channel.GetServiceCompanyInfo();
		}

		public string UpdatePerson(string strCode, int acustomerId, string strName, string strMobile, string strQQ)
		{
			return base.Channel.UpdatePerson(strCode, acustomerId, strName, strMobile, strQQ);
		}

		public DataTable ReadArticleList(out int totalcount, string Channel_name, int Category_id, int Page_size, int Page_index, string Strwhere, string companyname, string Orderby)
		{
			return base.Channel.ReadArticleList(out totalcount, Channel_name, Category_id, Page_size, Page_index, Strwhere, companyname, Orderby);
		}

		public int GetUnreadNoticeNumber(string TaxNo)
		{
			return base.Channel.GetUnreadNoticeNumber(TaxNo);
		}

		public DataTable GetUnreadMsgInfo(out int totalcount, string TaxNo)
		{
			return base.Channel.GetUnreadMsgInfo(out totalcount, TaxNo);
		}

		public DateTime GetServerDateTime()
		{
			return base.Channel.GetServerDateTime();
		}
	}
}
