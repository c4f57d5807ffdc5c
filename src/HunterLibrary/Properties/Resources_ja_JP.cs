/*
 * Exposes localized strings as static read-only properties. Each property asks one shared
 * ResourceManager for the entry whose key is the property's own name. The manager is created
 * lazily on first use, from a fixed base name and the assembly that holds this class, and is then
 * kept in a static field that every property reuses. A second static field holds an optional
 * culture override that every lookup passes along. While that override is null, each lookup
 * follows the calling thread's UI culture. No call order is required, but the value of Culture at
 * the moment of a read decides which language that read returns.
 */
namespace HunterLibrary.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ReSX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources_ja_JP {
        
        /// <summary>
        /// Shared cache for the manager. It is null until the ResourceManager getter first runs,
        /// and from then on every property lookup reuses this same instance.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Culture override passed to every GetString call. It starts null, which makes each lookup
        /// use the calling thread's CurrentUICulture at the moment of the read, not at the moment
        /// the class loaded.
        /// </summary>
        private static System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Internal and empty because every member is static. Code outside this assembly cannot
        /// create an instance, and no instance is needed to read any string.
        /// </summary>
        internal Resources_ja_JP() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The manager is only created when the first string is requested, so loading the
                // class alone opens no resources. Every later call finds the field set and skips
                // straight to the return.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // Binds the manager to this class's assembly and the fixed base name. The
                    // constructor does not check that such resources exist. If none are embedded
                    // under that name, the failure surfaces on the first GetString call as a
                    // MissingManifestResourceException, not here.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DataHunterLibrary.Properties.Resources.ja-JP", typeof(Resources_ja_JP).Assembly);
                    // The manager is built in a local first and only then stored. Readers of the
                    // field therefore see either null or a fully constructed manager.
                    resourceMan = temp;
                }
                // Returns the cached manager. After the first call, this is the only work the
                // getter does.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture {
            get {
                // Returns whatever was last assigned. It is null unless some caller has set it.
                return resourceCulture;
            }
            set {
                // Because the field is static, this changes the language of every later property
                // read on all threads. Assigning null restores per-thread CurrentUICulture.
                // Example: after Culture = new CultureInfo("ja-JP"), a property tries ja-JP, then
                // ja, then the neutral resources before it returns null.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// The keys from here to WhatUrl share the AIAssistant_CreateTask_ prefix, but the manager
        /// matches only whole keys. The prefix sorts them together; it forms no group the lookup
        /// knows about.
        /// </summary>
        public static string AIAssistant_CreateTask_ConfirmArea {
            get {
                return ResourceManager.GetString("AIAssistant_CreateTask_ConfirmArea", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read performs a fresh lookup and this class stores no strings, so a change to
        /// Culture shows up on the very next read.
        /// </summary>
        public static string AIAssistant_CreateTask_Doing {
            get {
                return ResourceManager.GetString("AIAssistant_CreateTask_Doing", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null, not an exception, when the resource set has no entry with this key.
        /// </summary>
        public static string AIAssistant_CreateTask_Error {
            get {
                return ResourceManager.GetString("AIAssistant_CreateTask_Error", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key must match the resource entry name character for character, because GetString
        /// compares case-sensitively by default.
        /// </summary>
        public static string AIAssistant_CreateTask_NeedAction {
            get {
                return ResourceManager.GetString("AIAssistant_CreateTask_NeedAction", resourceCulture);
            }
        }
        
        /// <summary>
        /// Passes resourceCulture; while that is null, the thread's UI culture picks the language.
        /// </summary>
        public static string AIAssistant_CreateTask_OtherUrl {
            get {
                return ResourceManager.GetString("AIAssistant_CreateTask_OtherUrl", resourceCulture);
            }
        }
        
        /// <summary>
        /// A missing ja-JP entry falls back through parent cultures before null is returned.
        /// </summary>
        public static string AIAssistant_CreateTask_Over {
            get {
                return ResourceManager.GetString("AIAssistant_CreateTask_Over", resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming this property without renaming the entry leaves the key unchanged, since the
        /// key is a literal string.
        /// </summary>
        public static string AIAssistant_CreateTask_RecordAction {
            get {
                return ResourceManager.GetString("AIAssistant_CreateTask_RecordAction", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same path: lazy manager, then lookup by this exact name.
        /// </summary>
        public static string AIAssistant_CreateTask_Saved {
            get {
                return ResourceManager.GetString("AIAssistant_CreateTask_Saved", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read is independent; two reads under different cultures can return different text.
        /// </summary>
        public static string AIAssistant_CreateTask_UserNeed {
            get {
                return ResourceManager.GetString("AIAssistant_CreateTask_UserNeed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The WhatNeed and WhatUrl keys differ by suffix only, and each is resolved on its own.
        /// </summary>
        public static string AIAssistant_CreateTask_WhatNeed {
            get {
                return ResourceManager.GetString("AIAssistant_CreateTask_WhatNeed", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last key with this prefix. A null return here means the entry is absent in
        /// every culture on the fallback chain.
        /// </summary>
        public static string AIAssistant_CreateTask_WhatUrl {
            get {
                return ResourceManager.GetString("AIAssistant_CreateTask_WhatUrl", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Confirm_ keys begin here. Any window may read them, because the getters are public
        /// and static.
        /// </summary>
        public static string Confirm_Button_Cancel {
            get {
                return ResourceManager.GetString("Confirm_Button_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Spelled with OK in capitals, while CustomizeList_Button_Ok is not. Keys are compared
        /// with case, so these two must never be swapped.
        /// </summary>
        public static string Confirm_Button_OK {
            get {
                return ResourceManager.GetString("Confirm_Button_OK", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved through the same shared manager as every other property.
        /// </summary>
        public static string Confirm_Title_Caption {
            get {
                return ResourceManager.GetString("Confirm_Title_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CustomizeList_ keys run through EnterApplicationName. The Cancel key here is
        /// separate from Confirm_Button_Cancel, although both are looked up the same way.
        /// </summary>
        public static string CustomizeList_Button_Cancel {
            get {
                return ResourceManager.GetString("CustomizeList_Button_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is Ok in mixed case, and GetString matches it only with that exact case.
        /// </summary>
        public static string CustomizeList_Button_Ok {
            get {
                return ResourceManager.GetString("CustomizeList_Button_Ok", resourceCulture);
            }
        }
        
        /// <summary>
        /// A null return leaves whatever displays it without text; it does not throw.
        /// </summary>
        public static string CustomizeList_Header_DeleteApplication {
            get {
                return ResourceManager.GetString("CustomizeList_Header_DeleteApplication", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is an independent key, even though it starts like ModifyApplication.
        /// </summary>
        public static string CustomizeList_Header_EditApplicationName {
            get {
                return ResourceManager.GetString("CustomizeList_Header_EditApplicationName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lookup uses resourceCulture at the moment of the read.
        /// </summary>
        public static string CustomizeList_Header_ModifyApplication {
            get {
                return ResourceManager.GetString("CustomizeList_Header_ModifyApplication", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key lookup is exact, so the long TextBlock suffix must match in full.
        /// </summary>
        public static string CustomizeList_TextBlock_EnterApplicationDescription {
            get {
                return ResourceManager.GetString("CustomizeList_TextBlock_EnterApplicationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last CustomizeList_ key; it follows the same fallback chain.
        /// </summary>
        public static string CustomizeList_TextBlock_EnterApplicationName {
            get {
                return ResourceManager.GetString("CustomizeList_TextBlock_EnterApplicationName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The only key with the CustomizeMarket_ prefix, resolved like the rest.
        /// </summary>
        public static string CustomizeMarket_HyperLink_FileDown {
            get {
                return ResourceManager.GetString("CustomizeMarket_HyperLink_FileDown", resourceCulture);
            }
        }
        
        /// <summary>
        /// The only Dashboard_ key, read on demand.
        /// </summary>
        public static string Dashboard_Title_Name {
            get {
                return ResourceManager.GetString("Dashboard_Title_Name", resourceCulture);
            }
        }
        
        /// <summary>
        /// The EditScript_ buttons follow: Cancel, Execute and Save, each resolved separately.
        /// </summary>
        public static string EditScript_Button_Cancel {
            get {
                return ResourceManager.GetString("EditScript_Button_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null comes back if the entry is missing from every culture tried.
        /// </summary>
        public static string EditScript_Button_Execute {
            get {
                return ResourceManager.GetString("EditScript_Button_Execute", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads again on every access; the string is not stored here.
        /// </summary>
        public static string EditScript_Button_Save {
            get {
                return ResourceManager.GetString("EditScript_Button_Save", resourceCulture);
            }
        }
        
        /// <summary>
        /// The EditTask_ block runs through the ToggleButton tooltip. Several keys come in pairs, a
        /// label and the same name plus _ToolTip.
        /// </summary>
        public static string EditTask_Button_AIAssistant {
            get {
                return ResourceManager.GetString("EditTask_Button_AIAssistant", resourceCulture);
            }
        }
        
        /// <summary>
        /// This label and the tooltip key below are two separate entries; removing one does not
        /// affect the other.
        /// </summary>
        public static string EditTask_Button_EditDataScript {
            get {
                return ResourceManager.GetString("EditTask_Button_EditDataScript", resourceCulture);
            }
        }
        
        /// <summary>
        /// Its key adds _ToolTip to the property above. The manager sees no link between the two.
        /// </summary>
        public static string EditTask_Button_EditDataScript_ToolTip {
            get {
                return ResourceManager.GetString("EditTask_Button_EditDataScript_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// A case-sensitive exact match on the full name.
        /// </summary>
        public static string EditTask_Button_EditPaginationScript {
            get {
                return ResourceManager.GetString("EditTask_Button_EditPaginationScript", resourceCulture);
            }
        }
        
        /// <summary>
        /// A separate entry from EditPaginationScript, resolved independently.
        /// </summary>
        public static string EditTask_Button_EditPaginationScript_ToolTip {
            get {
                return ResourceManager.GetString("EditTask_Button_EditPaginationScript_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// A tooltip key with no plain Recording label beside it here, so it stands alone.
        /// </summary>
        public static string EditTask_Button_Recording_ToolTip {
            get {
                return ResourceManager.GetString("EditTask_Button_Recording_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up with resourceCulture; while that is null, the thread decides.
        /// </summary>
        public static string EditTask_Button_Run {
            get {
                return ResourceManager.GetString("EditTask_Button_Run", resourceCulture);
            }
        }
        
        /// <summary>
        /// Paired by name with EditTask_Button_Run, but looked up separately.
        /// </summary>
        public static string EditTask_Button_Run_ToolTip {
            get {
                return ResourceManager.GetString("EditTask_Button_Run_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// A distinct key from EditScript_Button_Save, despite the similar suffix.
        /// </summary>
        public static string EditTask_Button_Save {
            get {
                return ResourceManager.GetString("EditTask_Button_Save", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved fresh on each read.
        /// </summary>
        public static string EditTask_Button_SelectPagination {
            get {
                return ResourceManager.GetString("EditTask_Button_SelectPagination", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tooltip companion of SelectPagination, read under the same culture rules.
        /// </summary>
        public static string EditTask_Button_SelectPagination_ToolTip {
            get {
                return ResourceManager.GetString("EditTask_Button_SelectPagination_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Exact key match; a missing entry yields null.
        /// </summary>
        public static string EditTask_Button_Solution {
            get {
                return ResourceManager.GetString("EditTask_Button_Solution", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Solution tooltip key, separate from its label.
        /// </summary>
        public static string EditTask_Button_Solution_ToolTip {
            get {
                return ResourceManager.GetString("EditTask_Button_Solution_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// StartRecording and StopRecording are two keys, each fetched on its own.
        /// </summary>
        public static string EditTask_Button_StartRecording {
            get {
                return ResourceManager.GetString("EditTask_Button_StartRecording", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads whatever culture is current when it runs.
        /// </summary>
        public static string EditTask_Button_StopRecording {
            get {
                return ResourceManager.GetString("EditTask_Button_StopRecording", resourceCulture);
            }
        }
        
        /// <summary>
        /// The RadioButton keys start here, four in all, each a plain string lookup.
        /// </summary>
        public static string EditTask_RadioButton_ParametersArray {
            get {
                return ResourceManager.GetString("EditTask_RadioButton_ParametersArray", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key spells ParameterArray singular, while the one above is ParametersArray. Both
        /// must match their entries exactly.
        /// </summary>
        public static string EditTask_RadioButton_SearchParameterArray {
            get {
                return ResourceManager.GetString("EditTask_RadioButton_SearchParameterArray", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved through the shared manager.
        /// </summary>
        public static string EditTask_RadioButton_UrlsArray {
            get {
                return ResourceManager.GetString("EditTask_RadioButton_UrlsArray", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last RadioButton key; its fallback works the same way.
        /// </summary>
        public static string EditTask_RadioButton_UserAction {
            get {
                return ResourceManager.GetString("EditTask_RadioButton_UserAction", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TextBlock keys follow, alphabetical by suffix, which has no effect on the lookup.
        /// </summary>
        public static string EditTask_TextBlock_BaseUrl {
            get {
                return ResourceManager.GetString("EditTask_TextBlock_BaseUrl", resourceCulture);
            }
        }
        
        /// <summary>
        /// A null return if the entry is missing from the whole chain.
        /// </summary>
        public static string EditTask_TextBlock_ContentAreaSelector {
            get {
                return ResourceManager.GetString("EditTask_TextBlock_ContentAreaSelector", resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent of TaskUrl and BaseUrl, though the names are close.
        /// </summary>
        public static string EditTask_TextBlock_ExecuteUrl {
            get {
                return ResourceManager.GetString("EditTask_TextBlock_ExecuteUrl", resourceCulture);
            }
        }
        
        /// <summary>
        /// A short suffix, still matched in full and with case.
        /// </summary>
        public static string EditTask_TextBlock_Page {
            get {
                return ResourceManager.GetString("EditTask_TextBlock_Page", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read under the current culture on each access.
        /// </summary>
        public static string EditTask_TextBlock_SaveSession {
            get {
                return ResourceManager.GetString("EditTask_TextBlock_SaveSession", resourceCulture);
            }
        }
        
        /// <summary>
        /// A fresh lookup on every read.
        /// </summary>
        public static string EditTask_TextBlock_TaskDemand {
            get {
                return ResourceManager.GetString("EditTask_TextBlock_TaskDemand", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key must stay identical to the resource entry name.
        /// </summary>
        public static string EditTask_TextBlock_TaskName {
            get {
                return ResourceManager.GetString("EditTask_TextBlock_TaskName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up with resourceCulture as passed.
        /// </summary>
        public static string EditTask_TextBlock_TaskUrl {
            get {
                return ResourceManager.GetString("EditTask_TextBlock_TaskUrl", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled UrlPramary, and the entry must carry that same spelling for the
        /// lookup to succeed.
        /// </summary>
        public static string EditTask_TextBlock_UrlPramary {
            get {
                return ResourceManager.GetString("EditTask_TextBlock_UrlPramary", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last EditTask_ key, a tooltip with no plain label key beside it.
        /// </summary>
        public static string EditTask_ToggleButton_EditModel_ToolTip {
            get {
                return ResourceManager.GetString("EditTask_ToggleButton_EditModel_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ExportApplactionSet_ keys use that spelling in the prefix, and each entry must match
        /// it exactly.
        /// </summary>
        public static string ExportApplactionSet_Button_Reset {
            get {
                return ResourceManager.GetString("ExportApplactionSet_Button_Reset", resourceCulture);
            }
        }
        
        /// <summary>
        /// A grid column header key, resolved like the text keys.
        /// </summary>
        public static string ExportApplactionSet_GridColumn_NewColumnName {
            get {
                return ResourceManager.GetString("ExportApplactionSet_GridColumn_NewColumnName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from NewColumnName; both are read independently.
        /// </summary>
        public static string ExportApplactionSet_GridColumn_SourceColumnName {
            get {
                return ResourceManager.GetString("ExportApplactionSet_GridColumn_SourceColumnName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pairs with AppDesToolTip below by name only.
        /// </summary>
        public static string ExportApplactionSet_TextBlock_AppDes {
            get {
                return ResourceManager.GetString("ExportApplactionSet_TextBlock_AppDes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tooltip suffix is appended without an underscore, and the entry must agree.
        /// </summary>
        public static string ExportApplactionSet_TextBlock_AppDesToolTip {
            get {
                return ResourceManager.GetString("ExportApplactionSet_TextBlock_AppDesToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up on demand under the current culture.
        /// </summary>
        public static string ExportApplactionSet_TextBlock_AppName {
            get {
                return ResourceManager.GetString("ExportApplactionSet_TextBlock_AppName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last key with this prefix; null if absent everywhere.
        /// </summary>
        public static string ExportApplactionSet_TextBlock_AppNameToolTip {
            get {
                return ResourceManager.GetString("ExportApplactionSet_TextBlock_AppNameToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ExportDataSelect_ keys are four, distinct from the ExportApplactionSet_ ones with
        /// similar suffixes.
        /// </summary>
        public static string ExportDataSelect_TextBlock_AppDes {
            get {
                return ResourceManager.GetString("ExportDataSelect_TextBlock_AppDes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Not shared with ExportApplactionSet_TextBlock_AppName; it is a different key.
        /// </summary>
        public static string ExportDataSelect_TextBlock_AppName {
            get {
                return ResourceManager.GetString("ExportDataSelect_TextBlock_AppName", resourceCulture);
            }
        }
        
        /// <summary>
        /// A fresh lookup each time.
        /// </summary>
        public static string ExportDataSelect_TextBlock_ExcelDes {
            get {
                return ResourceManager.GetString("ExportDataSelect_TextBlock_ExcelDes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains MinDao; MingDaoSet_ and Mingdao keys elsewhere use other casings, and
        /// each is matched as written.
        /// </summary>
        public static string ExportDataSelect_TextBlock_MinDaoDes {
            get {
                return ResourceManager.GetString("ExportDataSelect_TextBlock_MinDaoDes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FilterSet_ keys, eighteen in all, begin here. Only this first one is a button.
        /// </summary>
        public static string FilterSet_Button_AddFilterCondition {
            get {
                return ResourceManager.GetString("FilterSet_Button_AddFilterCondition", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ComboBox keys follow. Each is its own entry, so adding an option needs both a new
        /// entry and a new property.
        /// </summary>
        public static string FilterSet_ComboBox_ContainsAnd {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_ContainsAnd", resourceCulture);
            }
        }
        
        /// <summary>
        /// Ends in OR in capitals, and case matters for the match.
        /// </summary>
        public static string FilterSet_ComboBox_ContainsOR {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_ContainsOR", resourceCulture);
            }
        }
        
        /// <summary>
        /// The And variant of DoesNotContain, a separate key.
        /// </summary>
        public static string FilterSet_ComboBox_DoesNotContainAnd {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_DoesNotContainAnd", resourceCulture);
            }
        }
        
        /// <summary>
        /// The OR variant, resolved independently.
        /// </summary>
        public static string FilterSet_ComboBox_DoesNotContainOR {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_DoesNotContainOR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up fresh under resourceCulture.
        /// </summary>
        public static string FilterSet_ComboBox_EndsWith {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_EndsWith", resourceCulture);
            }
        }
        
        /// <summary>
        /// Exact-name lookup; a missing entry gives null.
        /// </summary>
        public static string FilterSet_ComboBox_Equals {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_Equals", resourceCulture);
            }
        }
        
        /// <summary>
        /// GreaterEqual and GreaterThan are distinct keys.
        /// </summary>
        public static string FilterSet_ComboBox_GreaterEqual {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_GreaterEqual", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read whenever accessed; nothing is cached.
        /// </summary>
        public static string FilterSet_ComboBox_GreaterThan {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_GreaterThan", resourceCulture);
            }
        }
        
        /// <summary>
        /// IsEmpty pairs by name with NotEmpty further down.
        /// </summary>
        public static string FilterSet_ComboBox_IsEmpty {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_IsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// LessEqual and LessThan are separate entries.
        /// </summary>
        public static string FilterSet_ComboBox_LessEqual {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_LessEqual", resourceCulture);
            }
        }
        
        /// <summary>
        /// Follows the normal fallback to parent cultures.
        /// </summary>
        public static string FilterSet_ComboBox_LessThan {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_LessThan", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved on its own, not derived from IsEmpty.
        /// </summary>
        public static string FilterSet_ComboBox_NotEmpty {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_NotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// Uses the NotEndsWith spelling; it must match the entry.
        /// </summary>
        public static string FilterSet_ComboBox_NotEndsWith {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_NotEndsWith", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is NotEqualTo, not NotEquals.
        /// </summary>
        public static string FilterSet_ComboBox_NotEqualTo {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_NotEqualTo", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key reads NotStartWith while its positive form is StartsWith. Each must match its
        /// own entry.
        /// </summary>
        public static string FilterSet_ComboBox_NotStartWith {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_NotStartWith", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last ComboBox key.
        /// </summary>
        public static string FilterSet_ComboBox_StartsWith {
            get {
                return ResourceManager.GetString("FilterSet_ComboBox_StartsWith", resourceCulture);
            }
        }
        
        /// <summary>
        /// The only TextBlock key in the FilterSet_ group.
        /// </summary>
        public static string FilterSet_TextBlock_Values {
            get {
                return ResourceManager.GetString("FilterSet_TextBlock_Values", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ImportData_ buttons, seven in all, begin here. Each string is resolved
        /// independently.
        /// </summary>
        public static string ImportData_Button_CleanData {
            get {
                return ResourceManager.GetString("ImportData_Button_CleanData", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from SpiderData_Button_ExportData despite the shared suffix.
        /// </summary>
        public static string ImportData_Button_ExportData {
            get {
                return ResourceManager.GetString("ImportData_Button_ExportData", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up under resourceCulture on each read.
        /// </summary>
        public static string ImportData_Button_ImportData {
            get {
                return ResourceManager.GetString("ImportData_Button_ImportData", resourceCulture);
            }
        }
        
        /// <summary>
        /// RunCollectionTask and RunSpiderTask are separate keys.
        /// </summary>
        public static string ImportData_Button_RunCollectionTask {
            get {
                return ResourceManager.GetString("ImportData_Button_RunCollectionTask", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null if the entry is missing in every culture tried.
        /// </summary>
        public static string ImportData_Button_RunSpiderTask {
            get {
                return ResourceManager.GetString("ImportData_Button_RunSpiderTask", resourceCulture);
            }
        }
        
        /// <summary>
        /// A fresh lookup every time it is read.
        /// </summary>
        public static string ImportData_Button_SetSpiderTask {
            get {
                return ResourceManager.GetString("ImportData_Button_SetSpiderTask", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last ImportData_ button key.
        /// </summary>
        public static string ImportData_Button_SyncCollectionPara {
            get {
                return ResourceManager.GetString("ImportData_Button_SyncCollectionPara", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ImportDataAIColumn_ keys begin here, three buttons followed by nine text blocks.
        /// </summary>
        public static string ImportDataAIColumn_Button_Cancel {
            get {
                return ResourceManager.GetString("ImportDataAIColumn_Button_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved through the same lazily built manager.
        /// </summary>
        public static string ImportDataAIColumn_Button_Clear {
            get {
                return ResourceManager.GetString("ImportDataAIColumn_Button_Clear", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is SaveRun as one word; the entry must agree.
        /// </summary>
        public static string ImportDataAIColumn_Button_SaveRun {
            get {
                return ResourceManager.GetString("ImportDataAIColumn_Button_SaveRun", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TextBlock keys for this prefix start here.
        /// </summary>
        public static string ImportDataAIColumn_TextBlock_AdvancedSettings {
            get {
                return ResourceManager.GetString("ImportDataAIColumn_TextBlock_AdvancedSettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// An exact, case-sensitive key match.
        /// </summary>
        public static string ImportDataAIColumn_TextBlock_AICalculation {
            get {
                return ResourceManager.GetString("ImportDataAIColumn_TextBlock_AICalculation", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read under whatever culture is current.
        /// </summary>
        public static string ImportDataAIColumn_TextBlock_CalculationCode {
            get {
                return ResourceManager.GetString("ImportDataAIColumn_TextBlock_CalculationCode", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from CalculationCode, although both share the Calculation stem.
        /// </summary>
        public static string ImportDataAIColumn_TextBlock_CalculationResult {
            get {
                return ResourceManager.GetString("ImportDataAIColumn_TextBlock_CalculationResult", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the entry is absent.
        /// </summary>
        public static string ImportDataAIColumn_TextBlock_CollectionFields {
            get {
                return ResourceManager.GetString("ImportDataAIColumn_TextBlock_CollectionFields", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up fresh each time.
        /// </summary>
        public static string ImportDataAIColumn_TextBlock_CollectionScheme {
            get {
                return ResourceManager.GetString("ImportDataAIColumn_TextBlock_CollectionScheme", resourceCulture);
            }
        }
        
        /// <summary>
        /// A short suffix, matched in full.
        /// </summary>
        public static string ImportDataAIColumn_TextBlock_Example {
            get {
                return ResourceManager.GetString("ImportDataAIColumn_TextBlock_Example", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from ImportData_Button_ImportData.
        /// </summary>
        public static string ImportDataAIColumn_TextBlock_ImportData {
            get {
                return ResourceManager.GetString("ImportDataAIColumn_TextBlock_ImportData", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last key in this group.
        /// </summary>
        public static string ImportDataAIColumn_TextBlock_Requirement {
            get {
                return ResourceManager.GetString("ImportDataAIColumn_TextBlock_Requirement", resourceCulture);
            }
        }
        
        /// <summary>
        /// The only ImportDataEdit_ key.
        /// </summary>
        public static string ImportDataEdit_Button_AssignmentRule {
            get {
                return ResourceManager.GetString("ImportDataEdit_Button_AssignmentRule", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ImportDataSelect_ keys, four in all, start here.
        /// </summary>
        public static string ImportDataSelect_TextBlock_CollectionTask {
            get {
                return ResourceManager.GetString("ImportDataSelect_TextBlock_CollectionTask", resourceCulture);
            }
        }
        
        /// <summary>
        /// Its key adds Desc to the name above; it is a separate entry.
        /// </summary>
        public static string ImportDataSelect_TextBlock_CollectionTaskDesc {
            get {
                return ResourceManager.GetString("ImportDataSelect_TextBlock_CollectionTaskDesc", resourceCulture);
            }
        }
        
        /// <summary>
        /// Uses Desc, while MinDaoDes below uses Des. Both spellings must match their entries.
        /// </summary>
        public static string ImportDataSelect_TextBlock_ExcelDesc {
            get {
                return ResourceManager.GetString("ImportDataSelect_TextBlock_ExcelDesc", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares its suffix with the ExportDataSelect_ key but is a different entry.
        /// </summary>
        public static string ImportDataSelect_TextBlock_MinDaoDes {
            get {
                return ResourceManager.GetString("ImportDataSelect_TextBlock_MinDaoDes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The only ImportDataSet_ key.
        /// </summary>
        public static string ImportDataSet_Button_BindSpiderTask {
            get {
                return ResourceManager.GetString("ImportDataSet_Button_BindSpiderTask", resourceCulture);
            }
        }
        
        /// <summary>
        /// A grid column key, resolved like the rest.
        /// </summary>
        public static string ImportDataSpiderTask_DataGrid_CollectionColumn {
            get {
                return ResourceManager.GetString("ImportDataSpiderTask_DataGrid_CollectionColumn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from ImportDataSelect_TextBlock_CollectionTask.
        /// </summary>
        public static string ImportDataSpiderTask_TextBlock_CollectionTask {
            get {
                return ResourceManager.GetString("ImportDataSpiderTask_TextBlock_CollectionTask", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ImportDataTask_ keys: one button, then three text blocks.
        /// </summary>
        public static string ImportDataTask_Button_Delete {
            get {
                return ResourceManager.GetString("ImportDataTask_Button_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read fresh under resourceCulture.
        /// </summary>
        public static string ImportDataTask_TextBlock_ParameterColumn {
            get {
                return ResourceManager.GetString("ImportDataTask_TextBlock_ParameterColumn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from ParameterColumn.
        /// </summary>
        public static string ImportDataTask_TextBlock_ParameterType {
            get {
                return ResourceManager.GetString("ImportDataTask_TextBlock_ParameterType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last key with this prefix.
        /// </summary>
        public static string ImportDataTask_TextBlock_Task {
            get {
                return ResourceManager.GetString("ImportDataTask_TextBlock_Task", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Login_ keys, eleven in all, begin here. Each resolves through the shared manager.
        /// </summary>
        public static string Login_Button_Login {
            get {
                return ResourceManager.GetString("Login_Button_Login", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Caption keys follow, matched by exact name.
        /// </summary>
        public static string Login_Caption_ForgetPassword {
            get {
                return ResourceManager.GetString("Login_Caption_ForgetPassword", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from Login_Button_Login above.
        /// </summary>
        public static string Login_Caption_Login {
            get {
                return ResourceManager.GetString("Login_Caption_Login", resourceCulture);
            }
        }
        
        /// <summary>
        /// An input label key; null if absent.
        /// </summary>
        public static string Login_Input_Password {
            get {
                return ResourceManager.GetString("Login_Input_Password", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up on every read.
        /// </summary>
        public static string Login_Input_UserName {
            get {
                return ResourceManager.GetString("Login_Input_UserName", resourceCulture);
            }
        }
        
        /// <summary>
        /// A link text key, resolved like the others.
        /// </summary>
        public static string Login_Link_Reset {
            get {
                return ResourceManager.GetString("Login_Link_Reset", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digits belong to the key name. The manager treats Login_Message_500 as an ordinary
        /// string key.
        /// </summary>
        public static string Login_Message_500 {
            get {
                return ResourceManager.GetString("Login_Message_500", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from Message_Service_Error, though the names are close.
        /// </summary>
        public static string Login_Message_ServiceError {
            get {
                return ResourceManager.GetString("Login_Message_ServiceError", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from Main_Product_Name; each has its own entry.
        /// </summary>
        public static string Login_Product_Name {
            get {
                return ResourceManager.GetString("Login_Product_Name", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read fresh under the current culture.
        /// </summary>
        public static string Login_Product_Slogan {
            get {
                return ResourceManager.GetString("Login_Product_Slogan", resourceCulture);
            }
        }
        
        /// <summary>
        /// Here the key puts Caption last, unlike the other Login_ caption keys.
        /// </summary>
        public static string Login_Remember_Caption {
            get {
                return ResourceManager.GetString("Login_Remember_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Main_ keys, fifteen in all, start here.
        /// </summary>
        public static string Main_Caption_Language {
            get {
                return ResourceManager.GetString("Main_Caption_Language", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key puts Button last, and the entry must match that order.
        /// </summary>
        public static string Main_Logout_Button {
            get {
                return ResourceManager.GetString("Main_Logout_Button", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Menu keys follow, most paired with a _ToolTip key.
        /// </summary>
        public static string Main_Menu_AccountCenter {
            get {
                return ResourceManager.GetString("Main_Menu_AccountCenter", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tooltip for AccountCenter, looked up on its own.
        /// </summary>
        public static string Main_Menu_AccountCenter_ToolTip {
            get {
                return ResourceManager.GetString("Main_Menu_AccountCenter_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// A separate entry from Main_Menu_Template.
        /// </summary>
        public static string Main_Menu_AppTemplate {
            get {
                return ResourceManager.GetString("Main_Menu_AppTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tooltip companion of AppTemplate.
        /// </summary>
        public static string Main_Menu_AppTemplate_ToolTip {
            get {
                return ResourceManager.GetString("Main_Menu_AppTemplate_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Has no tooltip key beside it.
        /// </summary>
        public static string Main_Menu_Dashboard {
            get {
                return ResourceManager.GetString("Main_Menu_Dashboard", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from ImportData_Button_ImportData.
        /// </summary>
        public static string Main_Menu_ImportData {
            get {
                return ResourceManager.GetString("Main_Menu_ImportData", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tooltip companion of ImportData.
        /// </summary>
        public static string Main_Menu_ImportData_ToolTip {
            get {
                return ResourceManager.GetString("Main_Menu_ImportData_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// A tooltip with no plain Sidebar key here.
        /// </summary>
        public static string Main_Menu_Sidebar_ToolTip {
            get {
                return ResourceManager.GetString("Main_Menu_Sidebar_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved fresh each read.
        /// </summary>
        public static string Main_Menu_Tasks {
            get {
                return ResourceManager.GetString("Main_Menu_Tasks", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tooltip companion of Tasks.
        /// </summary>
        public static string Main_Menu_Tasks_ToolTip {
            get {
                return ResourceManager.GetString("Main_Menu_Tasks_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Not the same key as AppTemplate.
        /// </summary>
        public static string Main_Menu_Template {
            get {
                return ResourceManager.GetString("Main_Menu_Template", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tooltip companion of Template.
        /// </summary>
        public static string Main_Menu_Template_ToolTip {
            get {
                return ResourceManager.GetString("Main_Menu_Template_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last Main_ key; null if absent.
        /// </summary>
        public static string Main_Product_Name {
            get {
                return ResourceManager.GetString("Main_Product_Name", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Message_ block begins here and is the largest group, ordered by suffix. Each entry
        /// is still resolved separately.
        /// </summary>
        public static string Message_AIColumn_Save_CodeError {
            get {
                return ResourceManager.GetString("Message_AIColumn_Save_CodeError", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key spells AIProcss, matched exactly.
        /// </summary>
        public static string Message_AIProcss_Error {
            get {
                return ResourceManager.GetString("Message_AIProcss_Error", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read under resourceCulture.
        /// </summary>
        public static string Message_Balance_Recharge {
            get {
                return ResourceManager.GetString("Message_Balance_Recharge", resourceCulture);
            }
        }
        
        /// <summary>
        /// A confirmation text key, resolved like the rest.
        /// </summary>
        public static string Message_DataColumns_Confirm {
            get {
                return ResourceManager.GetString("Message_DataColumns_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from DataColumns_Confirm.
        /// </summary>
        public static string Message_DataDomXpath_Confirm {
            get {
                return ResourceManager.GetString("Message_DataDomXpath_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Export and Import titles are separate keys.
        /// </summary>
        public static string Message_DataExport_Title {
            get {
                return ResourceManager.GetString("Message_DataExport_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read fresh each time.
        /// </summary>
        public static string Message_DataImport_Title {
            get {
                return ResourceManager.GetString("Message_DataImport_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null if missing from every culture tried.
        /// </summary>
        public static string Message_DataProcess_Error {
            get {
                return ResourceManager.GetString("Message_DataProcess_Error", resourceCulture);
            }
        }
        
        /// <summary>
        /// Csv and Excel are two entries.
        /// </summary>
        public static string Message_DataType_Csv {
            get {
                return ResourceManager.GetString("Message_DataType_Csv", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up independently of the Csv key.
        /// </summary>
        public static string Message_DataType_Excel {
            get {
                return ResourceManager.GetString("Message_DataType_Excel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from DeleteApp_Confirm.
        /// </summary>
        public static string Message_Delete_Confirm {
            get {
                return ResourceManager.GetString("Message_Delete_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Matched by the exact name.
        /// </summary>
        public static string Message_Delete_Success {
            get {
                return ResourceManager.GetString("Message_Delete_Success", resourceCulture);
            }
        }
        
        /// <summary>
        /// A separate key from Delete_Confirm.
        /// </summary>
        public static string Message_DeleteApp_Confirm {
            get {
                return ResourceManager.GetString("Message_DeleteApp_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key ends in Warring, and the entry must use that spelling.
        /// </summary>
        public static string Message_EnterAppName_Warring {
            get {
                return ResourceManager.GetString("Message_EnterAppName_Warring", resourceCulture);
            }
        }
        
        /// <summary>
        /// Uses the Mingdao casing, which differs from MingDaoSet_.
        /// </summary>
        public static string Message_EnterMingdaoColumn_Warring {
            get {
                return ResourceManager.GetString("Message_EnterMingdaoColumn_Warring", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved under the current culture.
        /// </summary>
        public static string Message_Error_OpenExcelFile {
            get {
                return ResourceManager.GetString("Message_Error_OpenExcelFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from Export_Success.
        /// </summary>
        public static string Message_Export_Select_Confirm {
            get {
                return ResourceManager.GetString("Message_Export_Select_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read fresh on each access.
        /// </summary>
        public static string Message_Export_Success {
            get {
                return ResourceManager.GetString("Message_Export_Success", resourceCulture);
            }
        }
        
        /// <summary>
        /// Error and Successful are two keys.
        /// </summary>
        public static string Message_Format_Error {
            get {
                return ResourceManager.GetString("Message_Format_Error", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when absent.
        /// </summary>
        public static string Message_Format_Successful {
            get {
                return ResourceManager.GetString("Message_Format_Successful", resourceCulture);
            }
        }
        
        /// <summary>
        /// Message1 and Message2 are separate keys.
        /// </summary>
        public static string Message_Guid_Message1 {
            get {
                return ResourceManager.GetString("Message_Guid_Message1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently.
        /// </summary>
        public static string Message_Guid_Message2 {
            get {
                return ResourceManager.GetString("Message_Guid_Message2", resourceCulture);
            }
        }
        
        /// <summary>
        /// One of nine keys, Step1 through Step9. The digit is part of the key, so the manager
        /// treats them as unrelated entries.
        /// </summary>
        public static string Message_Guid_Step1 {
            get {
                return ResourceManager.GetString("Message_Guid_Step1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup, digit 2 in the name.
        /// </summary>
        public static string Message_Guid_Step2 {
            get {
                return ResourceManager.GetString("Message_Guid_Step2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Digit 3 in the key name.
        /// </summary>
        public static string Message_Guid_Step3 {
            get {
                return ResourceManager.GetString("Message_Guid_Step3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Digit 4 in the key name.
        /// </summary>
        public static string Message_Guid_Step4 {
            get {
                return ResourceManager.GetString("Message_Guid_Step4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Digit 5 in the key name.
        /// </summary>
        public static string Message_Guid_Step5 {
            get {
                return ResourceManager.GetString("Message_Guid_Step5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Digit 6 in the key name.
        /// </summary>
        public static string Message_Guid_Step6 {
            get {
                return ResourceManager.GetString("Message_Guid_Step6", resourceCulture);
            }
        }
        
        /// <summary>
        /// Digit 7 in the key name.
        /// </summary>
        public static string Message_Guid_Step7 {
            get {
                return ResourceManager.GetString("Message_Guid_Step7", resourceCulture);
            }
        }
        
        /// <summary>
        /// Digit 8 in the key name.
        /// </summary>
        public static string Message_Guid_Step8 {
            get {
                return ResourceManager.GetString("Message_Guid_Step8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last of the nine Step keys.
        /// </summary>
        public static string Message_Guid_Step9 {
            get {
                return ResourceManager.GetString("Message_Guid_Step9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Ends in Warring, matched as written.
        /// </summary>
        public static string Message_ImportData_SpiderTask_Warring {
            get {
                return ResourceManager.GetString("Message_ImportData_SpiderTask_Warring", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from Sync_Success and Save_Success.
        /// </summary>
        public static string Message_ImportData_Success {
            get {
                return ResourceManager.GetString("Message_ImportData_Success", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read under resourceCulture.
        /// </summary>
        public static string Message_Input_SpiderUrl {
            get {
                return ResourceManager.GetString("Message_Input_SpiderUrl", resourceCulture);
            }
        }
        
        /// <summary>
        /// AppKey, Sign and WorkSheet warnings are three separate keys.
        /// </summary>
        public static string Message_InputAppKey_Warring {
            get {
                return ResourceManager.GetString("Message_InputAppKey_Warring", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up on its own.
        /// </summary>
        public static string Message_InputSign_Warring {
            get {
                return ResourceManager.GetString("Message_InputSign_Warring", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last of these three input warnings.
        /// </summary>
        public static string Message_InputWorkSheet_Warring {
            get {
                return ResourceManager.GetString("Message_InputWorkSheet_Warring", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Loading keys are three in all.
        /// </summary>
        public static string Message_Loading_CreateScript {
            get {
                return ResourceManager.GetString("Message_Loading_CreateScript", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved fresh each read.
        /// </summary>
        public static string Message_Loading_SaveData {
            get {
                return ResourceManager.GetString("Message_Loading_SaveData", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from SpiderData_Complated.
        /// </summary>
        public static string Message_Loading_SpiderData {
            get {
                return ResourceManager.GetString("Message_Loading_SpiderData", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null if the entry is missing.
        /// </summary>
        public static string Message_LoggedIn_DifferentLocation {
            get {
                return ResourceManager.GetString("Message_LoggedIn_DifferentLocation", resourceCulture);
            }
        }
        
        /// <summary>
        /// Matched exactly, including Warring.
        /// </summary>
        public static string Message_NoData_Warring {
            get {
                return ResourceManager.GetString("Message_NoData_Warring", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved through the shared manager.
        /// </summary>
        public static string Message_RobotRoleUrl_Confirm {
            get {
                return ResourceManager.GetString("Message_RobotRoleUrl_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from TaskSave_ and TemplateSave_Success.
        /// </summary>
        public static string Message_Save_Success {
            get {
                return ResourceManager.GetString("Message_Save_Success", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Selected warning key.
        /// </summary>
        public static string Message_Selected_Warring {
            get {
                return ResourceManager.GetString("Message_Selected_Warring", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read under the current culture.
        /// </summary>
        public static string Message_SelectOutputColumn_Warring {
            get {
                return ResourceManager.GetString("Message_SelectOutputColumn_Warring", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from Login_Message_ServiceError.
        /// </summary>
        public static string Message_Service_Error {
            get {
                return ResourceManager.GetString("Message_Service_Error", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key spells Complated, and the entry must match.
        /// </summary>
        public static string Message_SpiderData_Complated {
            get {
                return ResourceManager.GetString("Message_SpiderData_Complated", resourceCulture);
            }
        }
        
        /// <summary>
        /// SpiderScript has three keys: Error, Success and Waiting.
        /// </summary>
        public static string Message_SpiderScript_Error {
            get {
                return ResourceManager.GetString("Message_SpiderScript_Error", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently.
        /// </summary>
        public static string Message_SpiderScript_Success {
            get {
                return ResourceManager.GetString("Message_SpiderScript_Success", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last of the three SpiderScript keys.
        /// </summary>
        public static string Message_SpiderScript_Waiting {
            get {
                return ResourceManager.GetString("Message_SpiderScript_Waiting", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read fresh on access.
        /// </summary>
        public static string Message_Sync_Success {
            get {
                return ResourceManager.GetString("Message_Sync_Success", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key spells SyncParamary.
        /// </summary>
        public static string Message_SyncParamary_Confirm {
            get {
                return ResourceManager.GetString("Message_SyncParamary_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from TaskDelete_Confirm.
        /// </summary>
        public static string Message_TaskBatchDelete_Confirm {
            get {
                return ResourceManager.GetString("Message_TaskBatchDelete_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        /// The single-item delete confirmation key.
        /// </summary>
        public static string Message_TaskDelete_Confirm {
            get {
                return ResourceManager.GetString("Message_TaskDelete_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up under resourceCulture.
        /// </summary>
        public static string Message_TaskDemand_Confirm {
            get {
                return ResourceManager.GetString("Message_TaskDemand_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null when absent.
        /// </summary>
        public static string Message_TaskName_Confirm {
            get {
                return ResourceManager.GetString("Message_TaskName_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from Save_Success.
        /// </summary>
        public static string Message_TaskSave_Success {
            get {
                return ResourceManager.GetString("Message_TaskSave_Success", resourceCulture);
            }
        }
        
        /// <summary>
        /// Matched as TaskSpiderAir.
        /// </summary>
        public static string Message_TaskSpiderAir_Confirm {
            get {
                return ResourceManager.GetString("Message_TaskSpiderAir_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        /// CreateSuccess and OverLimit are two keys.
        /// </summary>
        public static string Message_Template_CreateSuccess {
            get {
                return ResourceManager.GetString("Message_Template_CreateSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved on its own.
        /// </summary>
        public static string Message_Template_OverLimit {
            get {
                return ResourceManager.GetString("Message_Template_OverLimit", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is TemplateSave with no underscore between the words.
        /// </summary>
        public static string Message_TemplateSave_Success {
            get {
                return ResourceManager.GetString("Message_TemplateSave_Success", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from UploadData_Complated.
        /// </summary>
        public static string Message_Upload_Failed {
            get {
                return ResourceManager.GetString("Message_Upload_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        /// Spelled Complated, as the entry must be.
        /// </summary>
        public static string Message_UploadData_Complated {
            get {
                return ResourceManager.GetString("Message_UploadData_Complated", resourceCulture);
            }
        }
        
        /// <summary>
        /// NotFound and URLError are two keys.
        /// </summary>
        public static string Message_UploadPlan_NotFound {
            get {
                return ResourceManager.GetString("Message_UploadPlan_NotFound", resourceCulture);
            }
        }
        
        /// <summary>
        /// URL is in capitals, and case matters.
        /// </summary>
        public static string Message_UploadPlan_URLError {
            get {
                return ResourceManager.GetString("Message_UploadPlan_URLError", resourceCulture);
            }
        }
        
        /// <summary>
        /// Version has three keys: Confirm, Error and Queston.
        /// </summary>
        public static string Message_Version_Confirm {
            get {
                return ResourceManager.GetString("Message_Version_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently.
        /// </summary>
        public static string Message_Version_Error {
            get {
                return ResourceManager.GetString("Message_Version_Error", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key spells Queston.
        /// </summary>
        public static string Message_Version_Queston {
            get {
                return ResourceManager.GetString("Message_Version_Queston", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last Message_ key.
        /// </summary>
        public static string Message_WebView_LoadURLError {
            get {
                return ResourceManager.GetString("Message_WebView_LoadURLError", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MingDaoSet_ keys: two buttons, then three grid columns.
        /// </summary>
        public static string MingDaoSet_Button_Save {
            get {
                return ResourceManager.GetString("MingDaoSet_Button_Save", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read fresh each time.
        /// </summary>
        public static string MingDaoSet_Button_Upload {
            get {
                return ResourceManager.GetString("MingDaoSet_Button_Upload", resourceCulture);
            }
        }
        
        /// <summary>
        /// The grid column keys start here.
        /// </summary>
        public static string MingDaoSet_DataGrid_AliasColumn {
            get {
                return ResourceManager.GetString("MingDaoSet_DataGrid_AliasColumn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from AliasColumn.
        /// </summary>
        public static string MingDaoSet_DataGrid_DataColumn {
            get {
                return ResourceManager.GetString("MingDaoSet_DataGrid_DataColumn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Uses the Mingdao casing inside a MingDao prefix; both parts must match exactly.
        /// </summary>
        public static string MingDaoSet_DataGrid_MingdaoColumn {
            get {
                return ResourceManager.GetString("MingDaoSet_DataGrid_MingdaoColumn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Page_ keys are three buttons.
        /// </summary>
        public static string Page_Button_GoTo {
            get {
                return ResourceManager.GetString("Page_Button_GoTo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved under the current culture.
        /// </summary>
        public static string Page_Button_Next {
            get {
                return ResourceManager.GetString("Page_Button_Next", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null if absent.
        /// </summary>
        public static string Page_Button_Previous {
            get {
                return ResourceManager.GetString("Page_Button_Previous", resourceCulture);
            }
        }
        
        /// <summary>
        /// The only ProgressWindow_ key.
        /// </summary>
        public static string ProgressWindow_TextBlock_UploadingData {
            get {
                return ResourceManager.GetString("ProgressWindow_TextBlock_UploadingData", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SelectUpload_ keys: two buttons, then two text blocks.
        /// </summary>
        public static string SelectUpload_Button_Cancel {
            get {
                return ResourceManager.GetString("SelectUpload_Button_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up on its own.
        /// </summary>
        public static string SelectUpload_Button_Select {
            get {
                return ResourceManager.GetString("SelectUpload_Button_Select", resourceCulture);
            }
        }
        
        /// <summary>
        /// CustomAPI and CustomAPIInfo are separate keys.
        /// </summary>
        public static string SelectUpload_TextBlock_CustomAPI {
            get {
                return ResourceManager.GetString("SelectUpload_TextBlock_CustomAPI", resourceCulture);
            }
        }
        
        /// <summary>
        /// API is in capitals, matched as written.
        /// </summary>
        public static string SelectUpload_TextBlock_CustomAPIInfo {
            get {
                return ResourceManager.GetString("SelectUpload_TextBlock_CustomAPIInfo", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SetGetKeyWords_ keys are five, distinct from the WebApiSet_ keys with the same
        /// suffixes.
        /// </summary>
        public static string SetGetKeyWords_Button_Cancel {
            get {
                return ResourceManager.GetString("SetGetKeyWords_Button_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Not shared with WebApiSet_Button_Save.
        /// </summary>
        public static string SetGetKeyWords_Button_Save {
            get {
                return ResourceManager.GetString("SetGetKeyWords_Button_Save", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved fresh each read.
        /// </summary>
        public static string SetGetKeyWords_Button_Send {
            get {
                return ResourceManager.GetString("SetGetKeyWords_Button_Send", resourceCulture);
            }
        }
        
        /// <summary>
        /// The only checkbox key with this prefix.
        /// </summary>
        public static string SetGetKeyWords_CheckBox_AutomaticallySynchronize {
            get {
                return ResourceManager.GetString("SetGetKeyWords_CheckBox_AutomaticallySynchronize", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last SetGetKeyWords_ key.
        /// </summary>
        public static string SetGetKeyWords_TextBlock_ReturnTemplate {
            get {
                return ResourceManager.GetString("SetGetKeyWords_TextBlock_ReturnTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SpiderData_ keys, fifteen in all, begin here.
        /// </summary>
        public static string SpiderData_Button_ClearData {
            get {
                return ResourceManager.GetString("SpiderData_Button_ClearData", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled CustomizFilte, and the entry must match.
        /// </summary>
        public static string SpiderData_Button_CustomizFilte {
            get {
                return ResourceManager.GetString("SpiderData_Button_CustomizFilte", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from ImportData_Button_ExportData.
        /// </summary>
        public static string SpiderData_Button_ExportData {
            get {
                return ResourceManager.GetString("SpiderData_Button_ExportData", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently.
        /// </summary>
        public static string SpiderData_Button_ExportToTask {
            get {
                return ResourceManager.GetString("SpiderData_Button_ExportToTask", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read under resourceCulture.
        /// </summary>
        public static string SpiderData_Button_OtherTask {
            get {
                return ResourceManager.GetString("SpiderData_Button_OtherTask", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null if missing.
        /// </summary>
        public static string SpiderData_Button_SetRules {
            get {
                return ResourceManager.GetString("SpiderData_Button_SetRules", resourceCulture);
            }
        }
        
        /// <summary>
        /// UploadAllData, UploadData and UploadRemainData are three keys.
        /// </summary>
        public static string SpiderData_Button_UploadAllData {
            get {
                return ResourceManager.GetString("SpiderData_Button_UploadAllData", resourceCulture);
            }
        }
        
        /// <summary>
        /// The middle of the three upload keys.
        /// </summary>
        public static string SpiderData_Button_UploadData {
            get {
                return ResourceManager.GetString("SpiderData_Button_UploadData", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last upload key.
        /// </summary>
        public static string SpiderData_Button_UploadRemainData {
            get {
                return ResourceManager.GetString("SpiderData_Button_UploadRemainData", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from the three upload keys.
        /// </summary>
        public static string SpiderData_Button_UploadSetting {
            get {
                return ResourceManager.GetString("SpiderData_Button_UploadSetting", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TextBlock keys for this prefix begin here.
        /// </summary>
        public static string SpiderData_TextBlock_ExportColumn {
            get {
                return ResourceManager.GetString("SpiderData_TextBlock_ExportColumn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from FileType.
        /// </summary>
        public static string SpiderData_TextBlock_ExportType {
            get {
                return ResourceManager.GetString("SpiderData_TextBlock_ExportType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read fresh on each access.
        /// </summary>
        public static string SpiderData_TextBlock_FileType {
            get {
                return ResourceManager.GetString("SpiderData_TextBlock_FileType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from the ImportDataTask_ keys.
        /// </summary>
        public static string SpiderData_TextBlock_ImportTask {
            get {
                return ResourceManager.GetString("SpiderData_TextBlock_ImportTask", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last SpiderData_ key.
        /// </summary>
        public static string SpiderData_TextBlock_Requirements {
            get {
                return ResourceManager.GetString("SpiderData_TextBlock_Requirements", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SpiderDataExportSelect_ keys are four text blocks.
        /// </summary>
        public static string SpiderDataExportSelect_TextBlock_CSVDesc {
            get {
                return ResourceManager.GetString("SpiderDataExportSelect_TextBlock_CSVDesc", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from ImportDataSelect_TextBlock_ExcelDesc.
        /// </summary>
        public static string SpiderDataExportSelect_TextBlock_ExcelDesc {
            get {
                return ResourceManager.GetString("SpiderDataExportSelect_TextBlock_ExcelDesc", resourceCulture);
            }
        }
        
        /// <summary>
        /// Desc and Title for OtherTask are separate keys.
        /// </summary>
        public static string SpiderDataExportSelect_TextBlock_OtherTaskDesc {
            get {
                return ResourceManager.GetString("SpiderDataExportSelect_TextBlock_OtherTaskDesc", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last of this prefix.
        /// </summary>
        public static string SpiderDataExportSelect_TextBlock_OtherTaskTitle {
            get {
                return ResourceManager.GetString("SpiderDataExportSelect_TextBlock_OtherTaskTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SpiderDataExportTask_ keys, eleven in all, start here.
        /// </summary>
        public static string SpiderDataExportTask_Button_Add {
            get {
                return ResourceManager.GetString("SpiderDataExportTask_Button_Add", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DataGridColumn keys follow, four of them.
        /// </summary>
        public static string SpiderDataExportTask_DataGridColumn_AutoImport {
            get {
                return ResourceManager.GetString("SpiderDataExportTask_DataGridColumn_AutoImport", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently.
        /// </summary>
        public static string SpiderDataExportTask_DataGridColumn_ExportFields {
            get {
                return ResourceManager.GetString("SpiderDataExportTask_DataGridColumn_ExportFields", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read under the current culture.
        /// </summary>
        public static string SpiderDataExportTask_DataGridColumn_ImportTask {
            get {
                return ResourceManager.GetString("SpiderDataExportTask_DataGridColumn_ImportTask", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null if the entry is absent.
        /// </summary>
        public static string SpiderDataExportTask_DataGridColumn_TaskParameterType {
            get {
                return ResourceManager.GetString("SpiderDataExportTask_DataGridColumn_TaskParameterType", resourceCulture);
            }
        }
        
        /// <summary>
        /// NoSelectFields and NoSelectImportTask are two keys.
        /// </summary>
        public static string SpiderDataExportTask_Message_NoSelectFields {
            get {
                return ResourceManager.GetString("SpiderDataExportTask_Message_NoSelectFields", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up on its own.
        /// </summary>
        public static string SpiderDataExportTask_Message_NoSelectImportTask {
            get {
                return ResourceManager.GetString("SpiderDataExportTask_Message_NoSelectImportTask", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of three keys that differ only in the trailing digit, 0 through 2. Each is looked
        /// up separately by its full name.
        /// </summary>
        public static string SpiderDataExportTask_TaskParameterT_0 {
            get {
                return ResourceManager.GetString("SpiderDataExportTask_TaskParameterT_0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same stem with 1.
        /// </summary>
        public static string SpiderDataExportTask_TaskParameterT_1 {
            get {
                return ResourceManager.GetString("SpiderDataExportTask_TaskParameterT_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same stem with 2.
        /// </summary>
        public static string SpiderDataExportTask_TaskParameterT_2 {
            get {
                return ResourceManager.GetString("SpiderDataExportTask_TaskParameterT_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last key with this prefix.
        /// </summary>
        public static string SpiderDataExportTask_TextBlock_TaskTitle {
            get {
                return ResourceManager.GetString("SpiderDataExportTask_TextBlock_TaskTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Task_ keys, twenty-eight in all, begin here.
        /// </summary>
        public static string Task_Button_Add {
            get {
                return ResourceManager.GetString("Task_Button_Add", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from Task_Button_Add.
        /// </summary>
        public static string Task_Button_BatchDelete {
            get {
                return ResourceManager.GetString("Task_Button_BatchDelete", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from Task_TextBlock_Search.
        /// </summary>
        public static string Task_Button_Search {
            get {
                return ResourceManager.GetString("Task_Button_Search", resourceCulture);
            }
        }
        
        /// <summary>
        /// Both Caption keys use the Templat spelling.
        /// </summary>
        public static string Task_Caption_TemplatMessage {
            get {
                return ResourceManager.GetString("Task_Caption_TemplatMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently.
        /// </summary>
        public static string Task_Caption_TemplatRequest {
            get {
                return ResourceManager.GetString("Task_Caption_TemplatRequest", resourceCulture);
            }
        }
        
        /// <summary>
        /// AIStatus has a column key plus None, Run and Stop.
        /// </summary>
        public static string Task_DataGrid_AIStatus {
            get {
                return ResourceManager.GetString("Task_DataGrid_AIStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read fresh each time.
        /// </summary>
        public static string Task_DataGrid_AIStatus_None {
            get {
                return ResourceManager.GetString("Task_DataGrid_AIStatus_None", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from Task_DataGrid_Status_Run.
        /// </summary>
        public static string Task_DataGrid_AIStatus_Run {
            get {
                return ResourceManager.GetString("Task_DataGrid_AIStatus_Run", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last AIStatus key.
        /// </summary>
        public static string Task_DataGrid_AIStatus_Stop {
            get {
                return ResourceManager.GetString("Task_DataGrid_AIStatus_Stop", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null if absent.
        /// </summary>
        public static string Task_DataGrid_DataCount {
            get {
                return ResourceManager.GetString("Task_DataGrid_DataCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Matched by the exact name.
        /// </summary>
        public static string Task_DataGrid_FetchedDataFormat {
            get {
                return ResourceManager.GetString("Task_DataGrid_FetchedDataFormat", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Options column key, followed by six option keys.
        /// </summary>
        public static string Task_DataGrid_Options {
            get {
                return ResourceManager.GetString("Task_DataGrid_Options", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved under resourceCulture.
        /// </summary>
        public static string Task_DataGrid_Options_Copy {
            get {
                return ResourceManager.GetString("Task_DataGrid_Options_Copy", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from Task_Button_BatchDelete.
        /// </summary>
        public static string Task_DataGrid_Options_Delete {
            get {
                return ResourceManager.GetString("Task_DataGrid_Options_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up on its own.
        /// </summary>
        public static string Task_DataGrid_Options_Edit {
            get {
                return ResourceManager.GetString("Task_DataGrid_Options_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from Task_DataGrid_Status_Run.
        /// </summary>
        public static string Task_DataGrid_Options_Run {
            get {
                return ResourceManager.GetString("Task_DataGrid_Options_Run", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read fresh each access.
        /// </summary>
        public static string Task_DataGrid_Options_Stop {
            get {
                return ResourceManager.GetString("Task_DataGrid_Options_Stop", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tooltip for Options, a separate entry.
        /// </summary>
        public static string Task_DataGrid_Options_ToolTip {
            get {
                return ResourceManager.GetString("Task_DataGrid_Options_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Status keys are Down, None, Run and Stop.
        /// </summary>
        public static string Task_DataGrid_Status_Down {
            get {
                return ResourceManager.GetString("Task_DataGrid_Status_Down", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from AIStatus_None.
        /// </summary>
        public static string Task_DataGrid_Status_None {
            get {
                return ResourceManager.GetString("Task_DataGrid_Status_None", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently.
        /// </summary>
        public static string Task_DataGrid_Status_Run {
            get {
                return ResourceManager.GetString("Task_DataGrid_Status_Run", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last Status key.
        /// </summary>
        public static string Task_DataGrid_Status_Stop {
            get {
                return ResourceManager.GetString("Task_DataGrid_Status_Stop", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TaskName column key.
        /// </summary>
        public static string Task_DataGrid_TaskName {
            get {
                return ResourceManager.GetString("Task_DataGrid_TaskName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from the Status_ value keys.
        /// </summary>
        public static string Task_DataGrid_TaskStatus {
            get {
                return ResourceManager.GetString("Task_DataGrid_TaskStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// Timer has a column key and a None key.
        /// </summary>
        public static string Task_DataGrid_Timer {
            get {
                return ResourceManager.GetString("Task_DataGrid_Timer", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from Status_None.
        /// </summary>
        public static string Task_DataGrid_Timer_None {
            get {
                return ResourceManager.GetString("Task_DataGrid_Timer_None", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null if missing.
        /// </summary>
        public static string Task_Grid_Selected {
            get {
                return ResourceManager.GetString("Task_Grid_Selected", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last Task_ key.
        /// </summary>
        public static string Task_TextBlock_Search {
            get {
                return ResourceManager.GetString("Task_TextBlock_Search", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TaskTimerSet_ keys, twenty-five in all, begin here.
        /// </summary>
        public static string TaskTimerSet_Button_Add {
            get {
                return ResourceManager.GetString("TaskTimerSet_Button_Add", resourceCulture);
            }
        }
        
        /// <summary>
        /// RunTimer and StopTimer are two keys.
        /// </summary>
        public static string TaskTimerSet_Button_RunTimer {
            get {
                return ResourceManager.GetString("TaskTimerSet_Button_RunTimer", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved on its own.
        /// </summary>
        public static string TaskTimerSet_Button_StopTimer {
            get {
                return ResourceManager.GetString("TaskTimerSet_Button_StopTimer", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DataGrid keys start here.
        /// </summary>
        public static string TaskTimerSet_DataGrid_Delete {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        /// The weekday keys come twice, under DataGrid_ and DaysOfWeek_. Each copy is its own
        /// entry.
        /// </summary>
        public static string TaskTimerSet_DataGrid_Friday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Friday", resourceCulture);
            }
        }
        
        /// <summary>
        /// Hour and Minute are separate keys.
        /// </summary>
        public static string TaskTimerSet_DataGrid_Hour {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Hour", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read under the current culture.
        /// </summary>
        public static string TaskTimerSet_DataGrid_Minute {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Minute", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from DaysOfWeek_Monday.
        /// </summary>
        public static string TaskTimerSet_DataGrid_Monday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Monday", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved fresh each time.
        /// </summary>
        public static string TaskTimerSet_DataGrid_NextTime {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_NextTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from Task_DataGrid_Options.
        /// </summary>
        public static string TaskTimerSet_DataGrid_Options {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Options", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null if absent.
        /// </summary>
        public static string TaskTimerSet_DataGrid_Saturday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Saturday", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from DaysOfWeek_Sunday.
        /// </summary>
        public static string TaskTimerSet_DataGrid_Sunday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Sunday", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up independently.
        /// </summary>
        public static string TaskTimerSet_DataGrid_Thursday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Thursday", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from the DaysOfWeek_ entry.
        /// </summary>
        public static string TaskTimerSet_DataGrid_Tuesday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Tuesday", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read fresh on each access.
        /// </summary>
        public static string TaskTimerSet_DataGrid_Wednesday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Wednesday", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Weekday column key, not a day name.
        /// </summary>
        public static string TaskTimerSet_DataGrid_Weekday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DataGrid_Weekday", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DaysOfWeek_ keys start here, seven in all.
        /// </summary>
        public static string TaskTimerSet_DaysOfWeek_Friday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DaysOfWeek_Friday", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from DataGrid_Monday.
        /// </summary>
        public static string TaskTimerSet_DaysOfWeek_Monday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DaysOfWeek_Monday", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently.
        /// </summary>
        public static string TaskTimerSet_DaysOfWeek_Saturday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DaysOfWeek_Saturday", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read under resourceCulture.
        /// </summary>
        public static string TaskTimerSet_DaysOfWeek_Sunday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DaysOfWeek_Sunday", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null if the entry is missing.
        /// </summary>
        public static string TaskTimerSet_DaysOfWeek_Thursday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DaysOfWeek_Thursday", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up on its own.
        /// </summary>
        public static string TaskTimerSet_DaysOfWeek_Tuesday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DaysOfWeek_Tuesday", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last DaysOfWeek_ key.
        /// </summary>
        public static string TaskTimerSet_DaysOfWeek_Wednesday {
            get {
                return ResourceManager.GetString("TaskTimerSet_DaysOfWeek_Wednesday", resourceCulture);
            }
        }
        
        /// <summary>
        /// StartTime and Title are the two TextBlock keys.
        /// </summary>
        public static string TaskTimerSet_TextBlock_StartTime {
            get {
                return ResourceManager.GetString("TaskTimerSet_TextBlock_StartTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last TaskTimerSet_ key.
        /// </summary>
        public static string TaskTimerSet_TextBlock_Title {
            get {
                return ResourceManager.GetString("TaskTimerSet_TextBlock_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The UserAccount_ keys, eleven in all, begin here.
        /// </summary>
        public static string UserAccount_Button_RemainingPoints {
            get {
                return ResourceManager.GetString("UserAccount_Button_RemainingPoints", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is ChangeinPoints with a lower-case "in", and case matters.
        /// </summary>
        public static string UserAccount_DataGrid_ChangeinPoints {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_ChangeinPoints", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved fresh each time.
        /// </summary>
        public static string UserAccount_DataGrid_ChangeTime {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_ChangeTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Consumption and ConsumptionType are separate keys.
        /// </summary>
        public static string UserAccount_DataGrid_Consumption {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_Consumption", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up independently.
        /// </summary>
        public static string UserAccount_DataGrid_ConsumptionType {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_ConsumptionType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read under the current culture.
        /// </summary>
        public static string UserAccount_DataGrid_CustomizedSolution {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_CustomizedSolution", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null if absent.
        /// </summary>
        public static string UserAccount_DataGrid_DataGovernance {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_DataGovernance", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved on its own.
        /// </summary>
        public static string UserAccount_DataGrid_FieldSettings {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_FieldSettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// Matched by the exact name.
        /// </summary>
        public static string UserAccount_DataGrid_PointsAfterChange {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_PointsAfterChange", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from RechargeConsumption.
        /// </summary>
        public static string UserAccount_DataGrid_Recharge {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_Recharge", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last UserAccount_ key.
        /// </summary>
        public static string UserAccount_DataGrid_RechargeConsumption {
            get {
                return ResourceManager.GetString("UserAccount_DataGrid_RechargeConsumption", resourceCulture);
            }
        }
        
        /// <summary>
        /// The WebApiSet_ keys: three buttons and one checkbox.
        /// </summary>
        public static string WebApiSet_Button_Cancel {
            get {
                return ResourceManager.GetString("WebApiSet_Button_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Not shared with SetGetKeyWords_Button_Save.
        /// </summary>
        public static string WebApiSet_Button_Save {
            get {
                return ResourceManager.GetString("WebApiSet_Button_Save", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently.
        /// </summary>
        public static string WebApiSet_Button_Send {
            get {
                return ResourceManager.GetString("WebApiSet_Button_Send", resourceCulture);
            }
        }
        
        /// <summary>
        /// The only checkbox key with this prefix.
        /// </summary>
        public static string WebApiSet_CheckBox_AutoUpload {
            get {
                return ResourceManager.GetString("WebApiSet_CheckBox_AutoUpload", resourceCulture);
            }
        }
        
        /// <summary>
        /// The final property, resolved like every other one: shared manager, exact key,
        /// resourceCulture, and null if no culture on the chain has the entry.
        /// </summary>
        public static string WebView2_Runtime_Check {
            get {
                return ResourceManager.GetString("WebView2_Runtime_Check", resourceCulture);
            }
        }
    }
}
