-- Tables that DataBaseHandler reads and writes. The host program runs this file through
-- DataBaseHandler.Execute at start-up; every statement is safe to run again.
CREATE TABLE IF NOT EXISTS SpiderTask (
  SpiderTaskId INTEGER PRIMARY KEY AUTOINCREMENT,
  SpiderTaskUID TEXT, SpiderType INTEGER, UserID INTEGER, TemplateUid TEXT, CloudTaskUid TEXT,
  TaskName TEXT, TaskUrl TEXT, DataDomXpath TEXT, DataDomClass TEXT, DataDomId TEXT, TaskDemand TEXT,
  ExecuteUrl TEXT, ExcuteType INTEGER, BaseUrl TEXT, BaseUrlParameters TEXT, SaveUseData INTEGER,
  PageTurning INTEGER, PageTurnDomXpath TEXT, PageTurnDomClass TEXT, PageTurnDomId TEXT, PageTurnScript TEXT,
  DataProcessingRequirement TEXT, SpiderScript TEXT, AIAnalyzeDocumentScript TEXT, Status INTEGER, AIStatus INTEGER,
  UserActions TEXT, AITaskUID TEXT, Count INTEGER, SynchronizeType INTEGER, NextTime TEXT,
  CollectionDurationStart TEXT, CollectionDurationEnd TEXT, CollectionTimes INTEGER,
  CreateTime TEXT, UpdateTime TEXT, HeartbeatTime TEXT);
CREATE TABLE IF NOT EXISTS SpiderTaskExport (
  SpiderTaskExportId INTEGER PRIMARY KEY AUTOINCREMENT,
  SpiderTaskId INTEGER, AutoExport INTEGER, ExportTaskID INTEGER, ExportColumn TEXT);
CREATE TABLE IF NOT EXISTS SpiderDataColumn (
  SpiderDataColumnId INTEGER PRIMARY KEY AUTOINCREMENT,
  SpiderTaskId INTEGER, ColumnName TEXT, Requirement TEXT, ChildSpiderTaskId INTEGER, ClassName TEXT, Code TEXT,
  ForegroundRequirement TEXT, ForegroundClassName TEXT, ForegroundCode TEXT,
  EventRequirement TEXT, EventClassName TEXT, EventCode TEXT, Display INTEGER);
CREATE TABLE IF NOT EXISTS MingDaoSet (
  MingDaoSetId INTEGER PRIMARY KEY AUTOINCREMENT,
  SpiderTaskId INTEGER, AppKey TEXT, Sign TEXT, WorksheetId TEXT, SetJson TEXT);
CREATE TABLE IF NOT EXISTS SpiderDataExportSql (
  SpiderDataExportSqlId INTEGER PRIMARY KEY AUTOINCREMENT,
  SpiderTaskId INTEGER, DataProcessingRequirements TEXT, Sql TEXT);
CREATE TABLE IF NOT EXISTS TaskRule (
  TaskRuleId INTEGER PRIMARY KEY AUTOINCREMENT,
  SpiderTaskId INTEGER, UserID INTEGER, Rule TEXT);
CREATE TABLE IF NOT EXISTS SpiderAPISet (
  SpiderAPISetId INTEGER PRIMARY KEY AUTOINCREMENT,
  SpiderTaskId INTEGER, Type TEXT, Url TEXT, Header TEXT, Body TEXT, AutoSave INTEGER, ResultNum INTEGER);
CREATE TABLE IF NOT EXISTS CustomizeAPP (
  CustomizeAPPId INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID INTEGER, CustomizeAPPUid TEXT, CustomizeAPPName TEXT, CustomizeAPPDescription TEXT,
  CreateTime TEXT, UpdateTime TEXT);
CREATE TABLE IF NOT EXISTS ImportDataColumn (
  ImportDataColumnId INTEGER PRIMARY KEY AUTOINCREMENT,
  UserId INTEGER, CustomizeAPPId INTEGER, ColumnName TEXT, SpiderTaskId INTEGER, Requirement TEXT, ClassName TEXT, Code TEXT,
  ForegroundRequirement TEXT, ForegroundClassName TEXT, ForegroundCode TEXT,
  EventRequirement TEXT, EventClassName TEXT, EventCode TEXT, Display INTEGER);
CREATE TABLE IF NOT EXISTS SpiderDataFilter (
  SpiderDataFilterId INTEGER PRIMARY KEY AUTOINCREMENT,
  SpiderTaskId INTEGER, FilterType INTEGER, Field TEXT, Value TEXT, Script TEXT);
CREATE TABLE IF NOT EXISTS ImportDataSet (
  ImportDataSetId INTEGER PRIMARY KEY AUTOINCREMENT,
  UserId INTEGER, CustomizeAPPId INTEGER, SpiderTaskId INTEGER, ExcuteType INTEGER, ColumnName TEXT);
CREATE TABLE IF NOT EXISTS ImportTaskFilter (
  ImportTaskFilterId INTEGER PRIMARY KEY AUTOINCREMENT,
  UserId INTEGER, CustomizeAPPId INTEGER, SpiderTaskId INTEGER, ResultField TEXT, FilterType INTEGER,
  Value TEXT, ImportField TEXT, Script TEXT);
CREATE TABLE IF NOT EXISTS ImportDataMingDao (
  ImportDataMingDaoId INTEGER PRIMARY KEY AUTOINCREMENT,
  UserId INTEGER, CustomizeAPPId INTEGER, AppKey TEXT, Sign TEXT, WorksheetId TEXT, SetJson TEXT);
CREATE TABLE IF NOT EXISTS ImportDataExportApplication (
  ImportDataExportApplicationId INTEGER PRIMARY KEY AUTOINCREMENT,
  UserId INTEGER, CustomizeAPPId INTEGER, SpiderTaskId INTEGER, ToCustomizeAPPId INTEGER, ColumnJson TEXT);
CREATE TABLE IF NOT EXISTS ExportDataMingDao (
  ExportDataMingDaoId INTEGER PRIMARY KEY AUTOINCREMENT,
  UserId INTEGER, CustomizeAPPId INTEGER, AppKey TEXT, Sign TEXT, WorksheetId TEXT, SetJson TEXT);
