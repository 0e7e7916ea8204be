using System;
using System.CodeDom.Compiler;
using System.Data;
using System.ServiceModel;

namespace EVLALIO.GalviVan.apiservice
{
	/// <remarks />
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "apiservice.webserviceSoap")]
	public interface webserviceSoap
	{
		[OperationContract(Action = "http://tempuri.org/HelloWorld", ReplyAction = "*")]
		[XmlSerializerFormat]
		string HelloWorld(string info);

		[OperationContract(Action = "http://tempuri.org/CheckUpdata", ReplyAction = "*")]
		[XmlSerializerFormat]
		int CheckUpdata(string Version);

		[OperationContract(Action = "http://tempuri.org/getverpath", ReplyAction = "*")]
		[XmlSerializerFormat]
		string getverpath();

		[OperationContract(Action = "http://tempuri.org/get_category_list", ReplyAction = "*")]
		[XmlSerializerFormat]
		DataTable get_category_list(string channel_name, int parent_id);

		[OperationContract(Action = "http://tempuri.org/get_Backups_list", ReplyAction = "*")]
		[XmlSerializerFormat]
		DataTable get_Backups_list(out int totalcount, int Page_size, int Page_index, string Strwhere, string Orderby);

		[OperationContract(Action = "http://tempuri.org/get_Top_Backups_list", ReplyAction = "*")]
		[XmlSerializerFormat]
		DataTable get_Top_Backups_list(int topnum, string Strwhere, string Orderby);

		[OperationContract(Action = "http://tempuri.org/add_Backups", ReplyAction = "*")]
		[XmlSerializerFormat]
		bool add_Backups(string backpath, int backuptype, string back_file_name, string companyname, string companytax);

		[OperationContract(Action = "http://tempuri.org/get_article_list", ReplyAction = "*")]
		[XmlSerializerFormat]
		DataTable get_article_list(out int totalcount, string Channel_name, int Category_id, int Page_size, int Page_index, string Strwhere, string Orderby);

		[OperationContract(Action = "http://tempuri.org/add_read_article", ReplyAction = "*")]
		[XmlSerializerFormat]
		bool add_read_article(int artilce_id, int channel_id, string companyname, string strTaxNo);

		[OperationContract(Action = "http://tempuri.org/get_banner_list", ReplyAction = "*")]
		[XmlSerializerFormat]
		DataTable get_banner_list(int Aid);

		[OperationContract(Action = "http://tempuri.org/get_article_model", ReplyAction = "*")]
		[XmlSerializerFormat]
		string get_article_model(int Id, string Channel_name);

		[OperationContract(Action = "http://tempuri.org/is_order_payment", ReplyAction = "*")]
		[XmlSerializerFormat]
		bool is_order_payment(string order_no, string CompanyName);

		[OperationContract(Action = "http://tempuri.org/is_man_order_payment", ReplyAction = "*")]
		[XmlSerializerFormat]
		bool is_man_order_payment(string order_no, string CompanyName);

		[OperationContract(Action = "http://tempuri.org/updatecrmusers", ReplyAction = "*")]
		[XmlSerializerFormat]
		bool updatecrmusers(string TaxNo, string sssj, string Version, int deviceType);

		[OperationContract(Action = "http://tempuri.org/GetUserInfo_old", ReplyAction = "*")]
		[XmlSerializerFormat]
		DataTable GetUserInfo_old(string sqlwhere);

		[OperationContract(Action = "http://tempuri.org/GetUserInfo", ReplyAction = "*")]
		[XmlSerializerFormat]
		DataSet GetUserInfo(string strTaxNoOrCompanyName);

		[OperationContract(Action = "http://tempuri.org/get_manager_User_Info", ReplyAction = "*")]
		[XmlSerializerFormat]
		DataTable get_manager_User_Info(string userName, string userPwd);

		[OperationContract(Action = "http://tempuri.org/apply_trial", ReplyAction = "*")]
		[XmlSerializerFormat]
		bool apply_trial(int article_id, int channel_id, string title, string CompanyName, string TaxNumber, string tel);

		[OperationContract(Action = "http://tempuri.org/is_apply_trial", ReplyAction = "*")]
		[XmlSerializerFormat]
		bool is_apply_trial(int article_id, int channel_id, string CompanyName);

		[OperationContract(Action = "http://tempuri.org/UploadFile", ReplyAction = "*")]
		[XmlSerializerFormat]
		string UploadFile(string imgData);

		[OperationContract(Action = "http://tempuri.org/UploadFileALL", ReplyAction = "*")]
		[XmlSerializerFormat]
		string UploadFileALL(string FileData, string FileName);

		[OperationContract(Action = "http://tempuri.org/GetUserInfoByTaxCode", ReplyAction = "*")]
		[XmlSerializerFormat]
		DataTable GetUserInfoByTaxCode(string strTaxNo);

		[OperationContract(Action = "http://tempuri.org/is_add_Backups", ReplyAction = "*")]
		[XmlSerializerFormat]
		bool is_add_Backups(string companyname);

		[OperationContract(Action = "http://tempuri.org/SendMsg", ReplyAction = "*")]
		[XmlSerializerFormat]
		string SendMsg(string strMobile);

		[OperationContract(Action = "http://tempuri.org/AddACustomer", ReplyAction = "*")]
		[XmlSerializerFormat]
		string AddACustomer(string strCode, string strCompanyName, string strTaxNo, int DiskType, string lxrName, string lxrMobile, string txQQ975, string skpbh, string strVer);

		[OperationContract(Action = "http://tempuri.org/GetCrmPersonInfo", ReplyAction = "*")]
		[XmlSerializerFormat]
		DataSet GetCrmPersonInfo(int crm_client_id);

		[OperationContract(Action = "http://tempuri.org/GetServiceCompanyInfo", ReplyAction = "*")]
		[XmlSerializerFormat]
		string GetServiceCompanyInfo();

		[OperationContract(Action = "http://tempuri.org/UpdatePerson", ReplyAction = "*")]
		[XmlSerializerFormat]
		string UpdatePerson(string strCode, int acustomerId, string strName, string strMobile, string strQQ);

		[OperationContract(Action = "http://tempuri.org/ReadArticleList", ReplyAction = "*")]
		[XmlSerializerFormat]
		DataTable ReadArticleList(out int totalcount, string Channel_name, int Category_id, int Page_size, int Page_index, string Strwhere, string companyname, string Orderby);

		[OperationContract(Action = "http://tempuri.org/GetUnreadNoticeNumber", ReplyAction = "*")]
		[XmlSerializerFormat]
		int GetUnreadNoticeNumber(string TaxNo);

		[OperationContract(Action = "http://tempuri.org/GetUnreadMsgInfo", ReplyAction = "*")]
		[XmlSerializerFormat]
		DataTable GetUnreadMsgInfo(out int totalcount, string TaxNo);

		[OperationContract(Action = "http://tempuri.org/GetServerDateTime", ReplyAction = "*")]
		[XmlSerializerFormat]
		DateTime GetServerDateTime();
	}
}
