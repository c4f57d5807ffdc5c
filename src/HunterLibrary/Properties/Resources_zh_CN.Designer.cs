namespace HunterLibrary.Properties
{
    using System;

    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ControlBuilder 的工具创建的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources_zh_CN
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal Resources_zh_CN()
        {
        }
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DataHunterLibrary.Properties.Resources.zh-CN", typeof(Resources_zh_CN).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        /// <summary>
        ///   查找类似 Cancel 的本地化字符串。
        /// </summary>
        public static string Confirm_Button_Cancel {
            get {
                return ResourceManager.GetString("Confirm_Button_Cancel", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 OK 的本地化字符串。
        /// </summary>
        public static string Confirm_Button_OK {
            get {
                return ResourceManager.GetString("Confirm_Button_OK", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Confirm 的本地化字符串。
        /// </summary>
        public static string Confirm_Title_Caption {
            get {
                return ResourceManager.GetString("Confirm_Title_Caption", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Dashboard 的本地化字符串。
        /// </summary>
        public static string Dashboard_Title_Name {
            get {
                return ResourceManager.GetString("Dashboard_Title_Name", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Cancel 的本地化字符串。
        /// </summary>
        public static string EditScript_Button_Cancel {
            get {
                return ResourceManager.GetString("EditScript_Button_Cancel", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Execute 的本地化字符串。
        /// </summary>
        public static string EditScript_Button_Execute {
            get {
                return ResourceManager.GetString("EditScript_Button_Execute", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Save 的本地化字符串。
        /// </summary>
        public static string EditScript_Button_Save {
            get {
                return ResourceManager.GetString("EditScript_Button_Save", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Collect Data Script 的本地化字符串。
        /// </summary>
        public static string EditTask_Button_EditDataScript {
            get {
                return ResourceManager.GetString("EditTask_Button_EditDataScript", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Edit the script for collecting data 的本地化字符串。
        /// </summary>
        public static string EditTask_Button_EditDataScript_ToolTip {
            get {
                return ResourceManager.GetString("EditTask_Button_EditDataScript_ToolTip", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Pagination Script 的本地化字符串。
        /// </summary>
        public static string EditTask_Button_EditPaginationScript {
            get {
                return ResourceManager.GetString("EditTask_Button_EditPaginationScript", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Edit the script for pagination 的本地化字符串。
        /// </summary>
        public static string EditTask_Button_EditPaginationScript_ToolTip {
            get {
                return ResourceManager.GetString("EditTask_Button_EditPaginationScript_ToolTip", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Recording The Pagination Scripts 的本地化字符串。
        /// </summary>
        public static string EditTask_Button_Recording_ToolTip {
            get {
                return ResourceManager.GetString("EditTask_Button_Recording_ToolTip", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Run 的本地化字符串。
        /// </summary>
        public static string EditTask_Button_Run {
            get {
                return ResourceManager.GetString("EditTask_Button_Run", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Execute the collection task 的本地化字符串。
        /// </summary>
        public static string EditTask_Button_Run_ToolTip {
            get {
                return ResourceManager.GetString("EditTask_Button_Run_ToolTip", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Save 的本地化字符串。
        /// </summary>
        public static string EditTask_Button_Save {
            get {
                return ResourceManager.GetString("EditTask_Button_Save", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Solution 的本地化字符串。
        /// </summary>
        public static string EditTask_Button_Solution {
            get {
                return ResourceManager.GetString("EditTask_Button_Solution", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 View Appendix 的本地化字符串。
        /// </summary>
        public static string EditTask_Button_Solution_ToolTip {
            get {
                return ResourceManager.GetString("EditTask_Button_Solution_ToolTip", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Start recording 的本地化字符串。
        /// </summary>
        public static string EditTask_Button_StartRecording {
            get {
                return ResourceManager.GetString("EditTask_Button_StartRecording", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Stop recording 的本地化字符串。
        /// </summary>
        public static string EditTask_Button_StopRecording {
            get {
                return ResourceManager.GetString("EditTask_Button_StopRecording", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Parameter Array 的本地化字符串。
        /// </summary>
        public static string EditTask_RadioButton_ParametersArray {
            get {
                return ResourceManager.GetString("EditTask_RadioButton_ParametersArray", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Url Array 的本地化字符串。
        /// </summary>
        public static string EditTask_RadioButton_UrlsArray {
            get {
                return ResourceManager.GetString("EditTask_RadioButton_UrlsArray", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Base Url: 的本地化字符串。
        /// </summary>
        public static string EditTask_TextBlock_BaseUrl {
            get {
                return ResourceManager.GetString("EditTask_TextBlock_BaseUrl", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Content Area Selector: 的本地化字符串。
        /// </summary>
        public static string EditTask_TextBlock_ContentAreaSelector {
            get {
                return ResourceManager.GetString("EditTask_TextBlock_ContentAreaSelector", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Execute Url: 的本地化字符串。
        /// </summary>
        public static string EditTask_TextBlock_ExecuteUrl {
            get {
                return ResourceManager.GetString("EditTask_TextBlock_ExecuteUrl", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Page: 的本地化字符串。
        /// </summary>
        public static string EditTask_TextBlock_Page {
            get {
                return ResourceManager.GetString("EditTask_TextBlock_Page", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Save Session: 的本地化字符串。
        /// </summary>
        public static string EditTask_TextBlock_SaveSession {
            get {
                return ResourceManager.GetString("EditTask_TextBlock_SaveSession", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Task Demand: 的本地化字符串。
        /// </summary>
        public static string EditTask_TextBlock_TaskDemand {
            get {
                return ResourceManager.GetString("EditTask_TextBlock_TaskDemand", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Task Name: 的本地化字符串。
        /// </summary>
        public static string EditTask_TextBlock_TaskName {
            get {
                return ResourceManager.GetString("EditTask_TextBlock_TaskName", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Task Url: 的本地化字符串。
        /// </summary>
        public static string EditTask_TextBlock_TaskUrl {
            get {
                return ResourceManager.GetString("EditTask_TextBlock_TaskUrl", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Url Pramary: 的本地化字符串。
        /// </summary>
        public static string EditTask_TextBlock_UrlPramary {
            get {
                return ResourceManager.GetString("EditTask_TextBlock_UrlPramary", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Click to Switch Editing Patterns 的本地化字符串。
        /// </summary>
        public static string EditTask_ToggleButton_EditModel_ToolTip {
            get {
                return ResourceManager.GetString("EditTask_ToggleButton_EditModel_ToolTip", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Add Filter Condition 的本地化字符串。
        /// </summary>
        public static string FilterSet_Button_AddFilterCondition {
            get {
                return ResourceManager.GetString("FilterSet_Button_AddFilterCondition", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Contains（and） 的本地化字符串。
        /// </summary>
        public static string FilterSet_ComboBox_ContainsAnd {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_ContainsAnd", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Contains（or） 的本地化字符串。
        /// </summary>
        public static string FilterSet_ComboBox_ContainsOR {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_ContainsOR", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Does Not Contain（and） 的本地化字符串。
        /// </summary>
        public static string FilterSet_ComboBox_DoesNotContainAnd {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_DoesNotContainAnd", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Does Not Contains（or） 的本地化字符串。
        /// </summary>
        public static string FilterSet_ComboBox_DoesNotContainOR {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_DoesNotContainOR", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Ends With 的本地化字符串。
        /// </summary>
        public static string FilterSet_ComboBox_EndsWith {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_EndsWith", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Equals 的本地化字符串。
        /// </summary>
        public static string FilterSet_ComboBox_Equals {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_Equals", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Greater Equal 的本地化字符串。
        /// </summary>
        public static string FilterSet_ComboBox_GreaterEqual {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_GreaterEqual", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Greater Than 的本地化字符串。
        /// </summary>
        public static string FilterSet_ComboBox_GreaterThan {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_GreaterThan", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Is Empty 的本地化字符串。
        /// </summary>
        public static string FilterSet_ComboBox_IsEmpty {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_IsEmpty", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Less Equal 的本地化字符串。
        /// </summary>
        public static string FilterSet_ComboBox_LessEqual {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_LessEqual", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Less Than 的本地化字符串。
        /// </summary>
        public static string FilterSet_ComboBox_LessThan {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_LessThan", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Not Empty 的本地化字符串。
        /// </summary>
        public static string FilterSet_ComboBox_NotEmpty {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_NotEmpty", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Not Ends Width 的本地化字符串。
        /// </summary>
        public static string FilterSet_ComboBox_NotEndsWith {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_NotEndsWith", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Not Equal To 的本地化字符串。
        /// </summary>
        public static string FilterSet_ComboBox_NotEqualTo {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_NotEqualTo", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Not Start Width 的本地化字符串。
        /// </summary>
        public static string FilterSet_ComboBox_NotStartWith {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_NotStartWith", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Start Width 的本地化字符串。
        /// </summary>
        public static string FilterSet_ComboBox_StartsWith {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_StartsWith", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Values 的本地化字符串。
        /// </summary>
        public static string FilterSet_TextBlock_Values {
            get {
                return ResourceManager.GetString("FilterSet_TextBlock_Values", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Clean Data 的本地化字符串。
        /// </summary>
        public static string ImportData_Button_CleanData {
            get {
                return ResourceManager.GetString("ImportData_Button_CleanData", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Export Data 的本地化字符串。
        /// </summary>
        public static string ImportData_Button_ExportData {
            get {
                return ResourceManager.GetString("ImportData_Button_ExportData", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Import Data 的本地化字符串。
        /// </summary>
        public static string ImportData_Button_ImportData {
            get {
                return ResourceManager.GetString("ImportData_Button_ImportData", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Run Spider Task 的本地化字符串。
        /// </summary>
        public static string ImportData_Button_RunSpiderTask {
            get {
                return ResourceManager.GetString("ImportData_Button_RunSpiderTask", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Set Spider Task 的本地化字符串。
        /// </summary>
        public static string ImportData_Button_SetSpiderTask {
            get {
                return ResourceManager.GetString("ImportData_Button_SetSpiderTask", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Sync Collection Parameters 的本地化字符串。
        /// </summary>
        public static string ImportData_Button_SyncCollectionPara {
            get {
                return ResourceManager.GetString("ImportData_Button_SyncCollectionPara", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Bind Spider Task 的本地化字符串。
        /// </summary>
        public static string ImportDataSet_Button_BindSpiderTask {
            get {
                return ResourceManager.GetString("ImportDataSet_Button_BindSpiderTask", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Delete 的本地化字符串。
        /// </summary>
        public static string ImportDataTask_Button_Delete {
            get {
                return ResourceManager.GetString("ImportDataTask_Button_Delete", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Parameter Column 的本地化字符串。
        /// </summary>
        public static string ImportDataTask_TextBlock_ParameterColumn {
            get {
                return ResourceManager.GetString("ImportDataTask_TextBlock_ParameterColumn", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Parameter Type 的本地化字符串。
        /// </summary>
        public static string ImportDataTask_TextBlock_ParameterType {
            get {
                return ResourceManager.GetString("ImportDataTask_TextBlock_ParameterType", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Task 的本地化字符串。
        /// </summary>
        public static string ImportDataTask_TextBlock_Task {
            get {
                return ResourceManager.GetString("ImportDataTask_TextBlock_Task", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Login 的本地化字符串。
        /// </summary>
        public static string Login_Button_Login {
            get {
                return ResourceManager.GetString("Login_Button_Login", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Forget Password 的本地化字符串。
        /// </summary>
        public static string Login_Caption_ForgetPassword {
            get {
                return ResourceManager.GetString("Login_Caption_ForgetPassword", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Login In To Account 的本地化字符串。
        /// </summary>
        public static string Login_Caption_Login {
            get {
                return ResourceManager.GetString("Login_Caption_Login", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Password 的本地化字符串。
        /// </summary>
        public static string Login_Input_Password {
            get {
                return ResourceManager.GetString("Login_Input_Password", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 User Name 的本地化字符串。
        /// </summary>
        public static string Login_Input_UserName {
            get {
                return ResourceManager.GetString("Login_Input_UserName", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Reset： 的本地化字符串。
        /// </summary>
        public static string Login_Link_Reset {
            get {
                return ResourceManager.GetString("Login_Link_Reset", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Request Error:{0} 的本地化字符串。
        /// </summary>
        public static string Login_Message_500 {
            get {
                return ResourceManager.GetString("Login_Message_500", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Service Error:{0} 的本地化字符串。
        /// </summary>
        public static string Login_Message_ServiceError {
            get {
                return ResourceManager.GetString("Login_Message_ServiceError", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Data Hunter 的本地化字符串。
        /// </summary>
        public static string Login_Product_Name {
            get {
                return ResourceManager.GetString("Login_Product_Name", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 No Programming Required Extract Data from Website 的本地化字符串。
        /// </summary>
        public static string Login_Product_Slogan {
            get {
                return ResourceManager.GetString("Login_Product_Slogan", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Remember Password 的本地化字符串。
        /// </summary>
        public static string Login_Remember_Caption {
            get {
                return ResourceManager.GetString("Login_Remember_Caption", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Language 的本地化字符串。
        /// </summary>
        public static string Main_Caption_Language {
            get {
                return ResourceManager.GetString("Main_Caption_Language", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 LogOut 的本地化字符串。
        /// </summary>
        public static string Main_Logout_Button {
            get {
                return ResourceManager.GetString("Main_Logout_Button", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Account Center 的本地化字符串。
        /// </summary>
        public static string Main_Menu_AccountCenter {
            get {
                return ResourceManager.GetString("Main_Menu_AccountCenter", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Modify Information and Recharge 的本地化字符串。
        /// </summary>
        public static string Main_Menu_AccountCenter_ToolTip {
            get {
                return ResourceManager.GetString("Main_Menu_AccountCenter_ToolTip", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Dashboard 的本地化字符串。
        /// </summary>
        public static string Main_Menu_Dashboard {
            get {
                return ResourceManager.GetString("Main_Menu_Dashboard", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Import Data 的本地化字符串。
        /// </summary>
        public static string Main_Menu_ImportData {
            get {
                return ResourceManager.GetString("Main_Menu_ImportData", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Import Data to System for Data Governance and Specify Collection Parameters 的本地化字符串。
        /// </summary>
        public static string Main_Menu_ImportData_ToolTip {
            get {
                return ResourceManager.GetString("Main_Menu_ImportData_ToolTip", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Unfold or collapse the navigation bar 的本地化字符串。
        /// </summary>
        public static string Main_Menu_Sidebar_ToolTip {
            get {
                return ResourceManager.GetString("Main_Menu_Sidebar_ToolTip", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Tasks 的本地化字符串。
        /// </summary>
        public static string Main_Menu_Tasks {
            get {
                return ResourceManager.GetString("Main_Menu_Tasks", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Create Collection Tasks 的本地化字符串。
        /// </summary>
        public static string Main_Menu_Tasks_ToolTip {
            get {
                return ResourceManager.GetString("Main_Menu_Tasks_ToolTip", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Templat 的本地化字符串。
        /// </summary>
        public static string Main_Menu_Template {
            get {
                return ResourceManager.GetString("Main_Menu_Template", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 You Can Save Web Templates for Reuse 的本地化字符串。
        /// </summary>
        public static string Main_Menu_Template_ToolTip {
            get {
                return ResourceManager.GetString("Main_Menu_Template_ToolTip", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Data Hunter 的本地化字符串。
        /// </summary>
        public static string Main_Product_Name {
            get {
                return ResourceManager.GetString("Main_Product_Name", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Suport Balance Recharge! 的本地化字符串。
        /// </summary>
        public static string Message_Balance_Recharge {
            get {
                return ResourceManager.GetString("Message_Balance_Recharge", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Tne Data time column and amount column fields are not configured, if it is not configured, data governance will be effected 的本地化字符串。
        /// </summary>
        public static string Message_DataColumns_Confirm {
            get {
                return ResourceManager.GetString("Message_DataColumns_Confirm", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 XPath data parsing for inline components in the content area has not been configured, select &apos;Yes&apos; to proceed with the configuration or select &apos;No&apos; to continue return data 的本地化字符串。
        /// </summary>
        public static string Message_DataDomXpath_Confirm {
            get {
                return ResourceManager.GetString("Message_DataDomXpath_Confirm", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Data Export 的本地化字符串。
        /// </summary>
        public static string Message_DataExport_Title {
            get {
                return ResourceManager.GetString("Message_DataExport_Title", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 The server may have returned empty data or the xpath may be incorrect. Please check whether the DOM or XPath in your script is correct 的本地化字符串。
        /// </summary>
        public static string Message_DataProcess_Error {
            get {
                return ResourceManager.GetString("Message_DataProcess_Error", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Csv File 的本地化字符串。
        /// </summary>
        public static string Message_DataType_Csv {
            get {
                return ResourceManager.GetString("Message_DataType_Csv", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Excel File 的本地化字符串。
        /// </summary>
        public static string Message_DataType_Excel {
            get {
                return ResourceManager.GetString("Message_DataType_Excel", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Are you sure you want to delete? 的本地化字符串。
        /// </summary>
        public static string Message_Delete_Confirm {
            get {
                return ResourceManager.GetString("Message_Delete_Confirm", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Delete Success! 的本地化字符串。
        /// </summary>
        public static string Message_Delete_Success {
            get {
                return ResourceManager.GetString("Message_Delete_Success", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Please select a file for exporting data 的本地化字符串。
        /// </summary>
        public static string Message_Export_Select_Confirm {
            get {
                return ResourceManager.GetString("Message_Export_Select_Confirm", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Export Success! 的本地化字符串。
        /// </summary>
        public static string Message_Export_Success {
            get {
                return ResourceManager.GetString("Message_Export_Success", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 There was an error with the format of the txt file. It may be missing or redundant with spaces or carriage returns in the file.Please check and edit!! 的本地化字符串。
        /// </summary>
        public static string Message_Format_Error {
            get {
                return ResourceManager.GetString("Message_Format_Error", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Successfully read data from Excel file and stored in token file.
        ///You can perform correction operations on the file and import them later. 的本地化字符串。
        /// </summary>
        public static string Message_Format_Successful {
            get {
                return ResourceManager.GetString("Message_Format_Successful", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 A Basic Introduction to Using Data Hunter to Complete Data Collection 的本地化字符串。
        /// </summary>
        public static string Message_Guid_Message1 {
            get {
                return ResourceManager.GetString("Message_Guid_Message1", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 For More Help Tutorials, Please Visit: 的本地化字符串。
        /// </summary>
        public static string Message_Guid_Message2 {
            get {
                return ResourceManager.GetString("Message_Guid_Message2", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Please enter the URL you wish to capture in the URL input field. 的本地化字符串。
        /// </summary>
        public static string Message_Guid_Step1 {
            get {
                return ResourceManager.GetString("Message_Guid_Step1", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 This field is automatically filled. If you require control over content area extraction, omit this step. 的本地化字符串。
        /// </summary>
        public static string Message_Guid_Step2 {
            get {
                return ResourceManager.GetString("Message_Guid_Step2", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Define your collection requirements here.Example:Please extract ”Name“, ”URL“ and ”Picture“ fields. 的本地化字符串。
        /// </summary>
        public static string Message_Guid_Step3 {
            get {
                return ResourceManager.GetString("Message_Guid_Step3", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Click the magnifying glass icon to open the URL from the “URL input box”. 的本地化字符串。
        /// </summary>
        public static string Message_Guid_Step4 {
            get {
                return ResourceManager.GetString("Message_Guid_Step4", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Click the green arrow to activate the AI webpage analysis. 的本地化字符串。
        /// </summary>
        public static string Message_Guid_Step5 {
            get {
                return ResourceManager.GetString("Message_Guid_Step5", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Restart the input box re-converts the natural language into a script. 的本地化字符串。
        /// </summary>
        public static string Message_Guid_Step6 {
            get {
                return ResourceManager.GetString("Message_Guid_Step6", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Switch to editing (XPath) to modify the source code of the script. 的本地化字符串。
        /// </summary>
        public static string Message_Guid_Step7 {
            get {
                return ResourceManager.GetString("Message_Guid_Step7", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Run the script to preview whether the data is collected normally. 的本地化字符串。
        /// </summary>
        public static string Message_Guid_Step8 {
            get {
                return ResourceManager.GetString("Message_Guid_Step8", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Save the collection task after creation. 的本地化字符串。
        /// </summary>
        public static string Message_Guid_Step9 {
            get {
                return ResourceManager.GetString("Message_Guid_Step9", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 [Message Hunter]Error: Please enter the URL for capture! You can try base URL！ 的本地化字符串。
        /// </summary>
        public static string Message_Input_SpiderUrl {
            get {
                return ResourceManager.GetString("Message_Input_SpiderUrl", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Creating And Executing The Script 的本地化字符串。
        /// </summary>
        public static string Message_Loading_CreateScript {
            get {
                return ResourceManager.GetString("Message_Loading_CreateScript", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Saving Data..... 的本地化字符串。
        /// </summary>
        public static string Message_Loading_SaveData {
            get {
                return ResourceManager.GetString("Message_Loading_SaveData", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Collecting Data... 的本地化字符串。
        /// </summary>
        public static string Message_Loading_SpiderData {
            get {
                return ResourceManager.GetString("Message_Loading_SpiderData", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 The account log in at another location, this account is at risk of exposure and should be altered once possible 的本地化字符串。
        /// </summary>
        public static string Message_LoggedIn_DifferentLocation {
            get {
                return ResourceManager.GetString("Message_LoggedIn_DifferentLocation", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 [Message Hunter]Unable to update new data!? New data ≈0! 的本地化字符串。
        /// </summary>
        public static string Message_NoData_Warring {
            get {
                return ResourceManager.GetString("Message_NoData_Warring", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 [Message Hunter]Error: Please enter the base url for receipt! 的本地化字符串。
        /// </summary>
        public static string Message_RobotRoleUrl_Confirm {
            get {
                return ResourceManager.GetString("Message_RobotRoleUrl_Confirm", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Save Success! 的本地化字符串。
        /// </summary>
        public static string Message_Save_Success {
            get {
                return ResourceManager.GetString("Message_Save_Success", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Service Error: 的本地化字符串。
        /// </summary>
        public static string Message_Service_Error {
            get {
                return ResourceManager.GetString("Message_Service_Error", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Data Collection Is Complete! 的本地化字符串。
        /// </summary>
        public static string Message_SpiderData_Complated {
            get {
                return ResourceManager.GetString("Message_SpiderData_Complated", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 The Script Is Error:{0} 的本地化字符串。
        /// </summary>
        public static string Message_SpiderScript_Error {
            get {
                return ResourceManager.GetString("Message_SpiderScript_Error", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 The Script Is Success! The Data Is: 的本地化字符串。
        /// </summary>
        public static string Message_SpiderScript_Success {
            get {
                return ResourceManager.GetString("Message_SpiderScript_Success", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Generating Script...... 的本地化字符串。
        /// </summary>
        public static string Message_SpiderScript_Waiting {
            get {
                return ResourceManager.GetString("Message_SpiderScript_Waiting", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Data Synchronization Complete 的本地化字符串。
        /// </summary>
        public static string Message_Sync_Success {
            get {
                return ResourceManager.GetString("Message_Sync_Success", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Are you sure you want to delete the selected task? 的本地化字符串。
        /// </summary>
        public static string Message_TaskBatchDelete_Confirm {
            get {
                return ResourceManager.GetString("Message_TaskBatchDelete_Confirm", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Are you sure you want to delete the task? 的本地化字符串。
        /// </summary>
        public static string Message_TaskDelete_Confirm {
            get {
                return ResourceManager.GetString("Message_TaskDelete_Confirm", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 [Message Hunter]Error: Please enter the request for capture! [信息猎手]报错：请输入采集需求后再试！ 的本地化字符串。
        /// </summary>
        public static string Message_TaskDemand_Confirm {
            get {
                return ResourceManager.GetString("Message_TaskDemand_Confirm", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 [Message Hunter]Error: Please specify the task name! We will name the task according to the request you entered! 的本地化字符串。
        /// </summary>
        public static string Message_TaskName_Confirm {
            get {
                return ResourceManager.GetString("Message_TaskName_Confirm", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Collecting Instant Data Task Save Success! 的本地化字符串。
        /// </summary>
        public static string Message_TaskSave_Success {
            get {
                return ResourceManager.GetString("Message_TaskSave_Success", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 [Message Hunter]Error: Please enter the web URL for capture! 的本地化字符串。
        /// </summary>
        public static string Message_TaskSpiderAir_Confirm {
            get {
                return ResourceManager.GetString("Message_TaskSpiderAir_Confirm", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Template Save Success! 的本地化字符串。
        /// </summary>
        public static string Message_Template_CreateSuccess {
            get {
                return ResourceManager.GetString("Message_Template_CreateSuccess", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Template Create Success! 的本地化字符串。
        /// </summary>
        public static string Message_TemplateSave_Success {
            get {
                return ResourceManager.GetString("Message_TemplateSave_Success", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Data upload failed! Error: {0} 的本地化字符串。
        /// </summary>
        public static string Message_Upload_Failed {
            get {
                return ResourceManager.GetString("Message_Upload_Failed", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 The upload of remaining data has been completed! 的本地化字符串。
        /// </summary>
        public static string Message_UploadData_Complated {
            get {
                return ResourceManager.GetString("Message_UploadData_Complated", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 There is no upload plan. Please choose the data upload method again! 的本地化字符串。
        /// </summary>
        public static string Message_UploadPlan_NotFound {
            get {
                return ResourceManager.GetString("Message_UploadPlan_NotFound", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Custom Upload Error: The interface URL configured in the upload interface should be an non-empty http/https URL! 的本地化字符串。
        /// </summary>
        public static string Message_UploadPlan_URLError {
            get {
                return ResourceManager.GetString("Message_UploadPlan_URLError", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Upload New Version 的本地化字符串。
        /// </summary>
        public static string Message_Version_Confirm {
            get {
                return ResourceManager.GetString("Message_Version_Confirm", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Error：{0} 的本地化字符串。
        /// </summary>
        public static string Message_Version_Error {
            get {
                return ResourceManager.GetString("Message_Version_Error", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 New Version {0} Found. Do you Want To Download And Upgrading?New Update Deatails:
        ///{1} 的本地化字符串。
        /// </summary>
        public static string Message_Version_Queston {
            get {
                return ResourceManager.GetString("Message_Version_Queston", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Load a valid http/https URL into the web browser! 的本地化字符串。
        /// </summary>
        public static string Message_WebView_LoadURLError {
            get {
                return ResourceManager.GetString("Message_WebView_LoadURLError", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Save 的本地化字符串。
        /// </summary>
        public static string MingDaoSet_Button_Save {
            get {
                return ResourceManager.GetString("MingDaoSet_Button_Save", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Upload 的本地化字符串。
        /// </summary>
        public static string MingDaoSet_Button_Upload {
            get {
                return ResourceManager.GetString("MingDaoSet_Button_Upload", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Data Column 的本地化字符串。
        /// </summary>
        public static string MingDaoSet_DataGrid_DataColumn {
            get {
                return ResourceManager.GetString("MingDaoSet_DataGrid_DataColumn", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Mingdao Column 的本地化字符串。
        /// </summary>
        public static string MingDaoSet_DataGrid_MingdaoColumn {
            get {
                return ResourceManager.GetString("MingDaoSet_DataGrid_MingdaoColumn", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Go 的本地化字符串。
        /// </summary>
        public static string Page_Button_GoTo {
            get {
                return ResourceManager.GetString("Page_Button_GoTo", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Next Page 的本地化字符串。
        /// </summary>
        public static string Page_Button_Next {
            get {
                return ResourceManager.GetString("Page_Button_Next", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Previous Page 的本地化字符串。
        /// </summary>
        public static string Page_Button_Previous {
            get {
                return ResourceManager.GetString("Page_Button_Previous", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Uploading Data: 的本地化字符串。
        /// </summary>
        public static string ProgressWindow_TextBlock_UploadingData {
            get {
                return ResourceManager.GetString("ProgressWindow_TextBlock_UploadingData", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Cancel 的本地化字符串。
        /// </summary>
        public static string SelectUpload_Button_Cancel {
            get {
                return ResourceManager.GetString("SelectUpload_Button_Cancel", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Select 的本地化字符串。
        /// </summary>
        public static string SelectUpload_Button_Select {
            get {
                return ResourceManager.GetString("SelectUpload_Button_Select", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Custom API: 的本地化字符串。
        /// </summary>
        public static string SelectUpload_TextBlock_CustomAPI {
            get {
                return ResourceManager.GetString("SelectUpload_TextBlock_CustomAPI", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 The data needs to be adjusted according to the requirements of the interface document 的本地化字符串。
        /// </summary>
        public static string SelectUpload_TextBlock_CustomAPIInfo {
            get {
                return ResourceManager.GetString("SelectUpload_TextBlock_CustomAPIInfo", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Cancel 的本地化字符串。
        /// </summary>
        public static string SetGetKeyWords_Button_Cancel {
            get {
                return ResourceManager.GetString("SetGetKeyWords_Button_Cancel", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Save 的本地化字符串。
        /// </summary>
        public static string SetGetKeyWords_Button_Save {
            get {
                return ResourceManager.GetString("SetGetKeyWords_Button_Save", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Send &gt;&gt; 的本地化字符串。
        /// </summary>
        public static string SetGetKeyWords_Button_Send {
            get {
                return ResourceManager.GetString("SetGetKeyWords_Button_Send", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Automatically Synchronize 的本地化字符串。
        /// </summary>
        public static string SetGetKeyWords_CheckBox_AutomaticallySynchronize {
            get {
                return ResourceManager.GetString("SetGetKeyWords_CheckBox_AutomaticallySynchronize", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Return Value Template: 的本地化字符串。
        /// </summary>
        public static string SetGetKeyWords_TextBlock_ReturnTemplate {
            get {
                return ResourceManager.GetString("SetGetKeyWords_TextBlock_ReturnTemplate", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Clean Data 的本地化字符串。
        /// </summary>
        public static string SpiderData_Button_ClearData {
            get {
                return ResourceManager.GetString("SpiderData_Button_ClearData", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Customised Filtering 的本地化字符串。
        /// </summary>
        public static string SpiderData_Button_CustomizFilte {
            get {
                return ResourceManager.GetString("SpiderData_Button_CustomizFilte", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Export Data 的本地化字符串。
        /// </summary>
        public static string SpiderData_Button_ExportData {
            get {
                return ResourceManager.GetString("SpiderData_Button_ExportData", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Set Rules 的本地化字符串。
        /// </summary>
        public static string SpiderData_Button_SetRules {
            get {
                return ResourceManager.GetString("SpiderData_Button_SetRules", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Upload All Data 的本地化字符串。
        /// </summary>
        public static string SpiderData_Button_UploadAllData {
            get {
                return ResourceManager.GetString("SpiderData_Button_UploadAllData", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Update Remain Data 的本地化字符串。
        /// </summary>
        public static string SpiderData_Button_UploadRemainData {
            get {
                return ResourceManager.GetString("SpiderData_Button_UploadRemainData", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Data Upload Settings 的本地化字符串。
        /// </summary>
        public static string SpiderData_Button_UploadSetting {
            get {
                return ResourceManager.GetString("SpiderData_Button_UploadSetting", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 File Type 的本地化字符串。
        /// </summary>
        public static string SpiderData_TextBlock_FileType {
            get {
                return ResourceManager.GetString("SpiderData_TextBlock_FileType", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Requirements: 的本地化字符串。
        /// </summary>
        public static string SpiderData_TextBlock_Requirements {
            get {
                return ResourceManager.GetString("SpiderData_TextBlock_Requirements", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Create New Task 的本地化字符串。
        /// </summary>
        public static string Task_Button_Add {
            get {
                return ResourceManager.GetString("Task_Button_Add", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Batch Delete 的本地化字符串。
        /// </summary>
        public static string Task_Button_BatchDelete {
            get {
                return ResourceManager.GetString("Task_Button_BatchDelete", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Search 的本地化字符串。
        /// </summary>
        public static string Task_Button_Search {
            get {
                return ResourceManager.GetString("Task_Button_Search", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Please enter the Web URL that you want to supervise. 的本地化字符串。
        /// </summary>
        public static string Task_Caption_TemplatMessage {
            get {
                return ResourceManager.GetString("Task_Caption_TemplatMessage", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Please describe your collection requirements in natural language. Example: Collect the URL information of the homepage. 的本地化字符串。
        /// </summary>
        public static string Task_Caption_TemplatRequest {
            get {
                return ResourceManager.GetString("Task_Caption_TemplatRequest", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Script Status 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_AIStatus {
            get {
                return ResourceManager.GetString("Task_DataGrid_AIStatus", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Undefined 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_AIStatus_None {
            get {
                return ResourceManager.GetString("Task_DataGrid_AIStatus_None", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Stop 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_AIStatus_Run {
            get {
                return ResourceManager.GetString("Task_DataGrid_AIStatus_Run", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Complete 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_AIStatus_Stop {
            get {
                return ResourceManager.GetString("Task_DataGrid_AIStatus_Stop", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Data Counts 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_DataCount {
            get {
                return ResourceManager.GetString("Task_DataGrid_DataCount", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 {0}Data 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_FetchedDataFormat {
            get {
                return ResourceManager.GetString("Task_DataGrid_FetchedDataFormat", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Options 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_Options {
            get {
                return ResourceManager.GetString("Task_DataGrid_Options", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Copy Task SettingS 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_Options_Copy {
            get {
                return ResourceManager.GetString("Task_DataGrid_Options_Copy", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Delete Task 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_Options_Delete {
            get {
                return ResourceManager.GetString("Task_DataGrid_Options_Delete", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Run Task 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_Options_Run {
            get {
                return ResourceManager.GetString("Task_DataGrid_Options_Run", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Stop Task 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_Options_Stop {
            get {
                return ResourceManager.GetString("Task_DataGrid_Options_Stop", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Task Operation Options 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_Options_ToolTip {
            get {
                return ResourceManager.GetString("Task_DataGrid_Options_ToolTip", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Fail 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_Status_Down {
            get {
                return ResourceManager.GetString("Task_DataGrid_Status_Down", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Save 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_Status_None {
            get {
                return ResourceManager.GetString("Task_DataGrid_Status_None", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Collecting.. 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_Status_Run {
            get {
                return ResourceManager.GetString("Task_DataGrid_Status_Run", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Task Stop 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_Status_Stop {
            get {
                return ResourceManager.GetString("Task_DataGrid_Status_Stop", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Task Name 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_TaskName {
            get {
                return ResourceManager.GetString("Task_DataGrid_TaskName", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Task Status 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_TaskStatus {
            get {
                return ResourceManager.GetString("Task_DataGrid_TaskStatus", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Setting Timer 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_Timer {
            get {
                return ResourceManager.GetString("Task_DataGrid_Timer", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Undefined 的本地化字符串。
        /// </summary>
        public static string Task_DataGrid_Timer_None {
            get {
                return ResourceManager.GetString("Task_DataGrid_Timer_None", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Selected: 的本地化字符串。
        /// </summary>
        public static string Task_Grid_Selected {
            get {
                return ResourceManager.GetString("Task_Grid_Selected", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Search: 的本地化字符串。
        /// </summary>
        public static string Task_TextBlock_Search {
            get {
                return ResourceManager.GetString("Task_TextBlock_Search", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Add 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_Button_Add {
            get {
                return ResourceManager.GetString("TaskTimerSet_Button_Add", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Reload Setting Time Tasks 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_Button_RunTimer {
            get {
                return ResourceManager.GetString("TaskTimerSet_Button_RunTimer", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Close Setting Time Task 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_Button_StopTimer {
            get {
                return ResourceManager.GetString("TaskTimerSet_Button_StopTimer", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Delete 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DataGrid_Delete {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Delete", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Friday 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DataGrid_Friday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Friday", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Hour 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DataGrid_Hour {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Hour", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Minute 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DataGrid_Minute {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Minute", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Monday 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DataGrid_Monday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Monday", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Exec Time 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DataGrid_NextTime {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_NextTime", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Options 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DataGrid_Options {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Options", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Saturday 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DataGrid_Saturday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Saturday", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Sunday 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DataGrid_Sunday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Sunday", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Thursday 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DataGrid_Thursday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Thursday", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Tuesday 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DataGrid_Tuesday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Tuesday", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Wednesday 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DataGrid_Wednesday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Wednesday", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Weekday 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DataGrid_Weekday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Weekday", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Friday 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DaysOfWeek_Friday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DaysOfWeek_Friday", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Monday 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DaysOfWeek_Monday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DaysOfWeek_Monday", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Saturday 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DaysOfWeek_Saturday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DaysOfWeek_Saturday", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Sunday 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DaysOfWeek_Sunday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DaysOfWeek_Sunday", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Thursday 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DaysOfWeek_Thursday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DaysOfWeek_Thursday", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Tuseday 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DaysOfWeek_Tuesday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DaysOfWeek_Tuesday", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Wednesday 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_DaysOfWeek_Wednesday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DaysOfWeek_Wednesday", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Start Time: 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_TextBlock_StartTime {
            get {
                return ResourceManager.GetString("TaskTimerSet_TextBlock_StartTime", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Setting Time Task 的本地化字符串。
        /// </summary>
        public static string TaskTimerSet_TextBlock_Title {
            get {
                return ResourceManager.GetString("TaskTimerSet_TextBlock_Title", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Remaining Points 的本地化字符串。
        /// </summary>
        public static string UserAccount_Button_RemainingPoints {
            get {
                return ResourceManager.GetString("UserAccount_Button_RemainingPoints", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Changes in Accumulated Points 的本地化字符串。
        /// </summary>
        public static string UserAccount_DataGrid_ChangeinPoints {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_ChangeinPoints", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Change Time 的本地化字符串。
        /// </summary>
        public static string UserAccount_DataGrid_ChangeTime {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_ChangeTime", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Consumption 的本地化字符串。
        /// </summary>
        public static string UserAccount_DataGrid_Consumption {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_Consumption", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Consumption Type 的本地化字符串。
        /// </summary>
        public static string UserAccount_DataGrid_ConsumptionType {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_ConsumptionType", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Customized Solution 的本地化字符串。
        /// </summary>
        public static string UserAccount_DataGrid_CustomizedSolution {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_CustomizedSolution", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Data Governance 的本地化字符串。
        /// </summary>
        public static string UserAccount_DataGrid_DataGovernance {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_DataGovernance", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Points after Change 的本地化字符串。
        /// </summary>
        public static string UserAccount_DataGrid_PointsAfterChange {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_PointsAfterChange", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Recharge 的本地化字符串。
        /// </summary>
        public static string UserAccount_DataGrid_Recharge {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_Recharge", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 RechargeConsumption 的本地化字符串。
        /// </summary>
        public static string UserAccount_DataGrid_RechargeConsumption {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_RechargeConsumption", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Cancel 的本地化字符串。
        /// </summary>
        public static string WebApiSet_Button_Cancel {
            get {
                return ResourceManager.GetString("WebApiSet_Button_Cancel", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Save 的本地化字符串。
        /// </summary>
        public static string WebApiSet_Button_Save {
            get {
                return ResourceManager.GetString("WebApiSet_Button_Save", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Send &gt;&gt; 的本地化字符串。
        /// </summary>
        public static string WebApiSet_Button_Send {
            get {
                return ResourceManager.GetString("WebApiSet_Button_Send", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 Auto Upload 的本地化字符串。
        /// </summary>
        public static string WebApiSet_CheckBox_AutoUpload {
            get {
                return ResourceManager.GetString("WebApiSet_CheckBox_AutoUpload", resourceCulture);
            }
        }
    }
}
