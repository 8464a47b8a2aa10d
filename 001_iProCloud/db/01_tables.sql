CREATE TABLE IF NOT EXISTS `Address` (
  `Dong` VARCHAR(100),
  `ZipCode` VARCHAR(50),
  `Address` VARCHAR(255),
  `Si` VARCHAR(100),
  `Gu` VARCHAR(100),
  `DongSt` VARCHAR(100),
  `BdNm` VARCHAR(100),
  `Valid` VARCHAR(10),
  `IsNewYN` VARCHAR(10),
  `Idx` VARCHAR(100),
  `AddDate` DATETIME,
  `AddId` VARCHAR(50),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `AddrSearchGubun` (
  `Gubun` VARCHAR(20),
  `MacAddress` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `Album` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `Name` VARCHAR(100),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `Valid` VARCHAR(10),
  `PatID` VARCHAR(50),
  `ViewType` VARCHAR(20),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `AlbumDetail` (
  `ID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `Pos` VARCHAR(100),
  `ImgId` VARCHAR(50),
  `Anno` TEXT,
  `AddID` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `AlertResult` (
  `ID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `AlertId` VARCHAR(50),
  `Remark` TEXT
);

CREATE TABLE IF NOT EXISTS `allchattinglog` (
  `SendTime` VARCHAR(20),
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `Flag` INT,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `SendIP` VARCHAR(100),
  `SendName` VARCHAR(100),
  `Message` TEXT,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `AppCancel` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `Gubun` VARCHAR(20),
  `Note` TEXT,
  `DisSeq` INT,
  `GDisSeq` INT,
  `Valid` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `AppColor` (
  `Code` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `CodeName` VARCHAR(100),
  `Color` VARCHAR(100),
  `DisSeq` INT,
  `Valid` VARCHAR(10),
  `Gubun` VARCHAR(20),
  `Remark` TEXT,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `AppMemo` (
  `MemoId` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `DoctorID` VARCHAR(50),
  `Note` TEXT,
  `MemoDate` VARCHAR(20),
  `FixYN` VARCHAR(10),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `Valid` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `AppNote` (
  `id` VARCHAR(50),
  `Note` TEXT,
  `Gubun` VARCHAR(20),
  `Valid` VARCHAR(10),
  `DisSeq` INT,
  `GDisSeq` INT,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `Seq` INT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `AppointmentBoard` (
  `DoctorID` VARCHAR(50),
  `Note` TEXT,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `AddID` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `AppointmentBoardDay` (
  `Note` TEXT,
  `DoctorID` VARCHAR(50),
  `ABDDate` VARCHAR(20),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `AddID` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `AppointmentPrintSetting` (
  `PrintItem` VARCHAR(100),
  `PrintYN` VARCHAR(10),
  `GapYN` VARCHAR(10),
  `WordWrapYN` VARCHAR(10)
);

CREATE TABLE IF NOT EXISTS `AppointmentSetting` (
  `BaseAppTime` VARCHAR(20),
  `StartAppTime` VARCHAR(20),
  `EndAppTime` VARCHAR(20),
  `AppDuplicateFlag` VARCHAR(20),
  `SameTimeAppCnt` INT,
  `DisplayDocCnt` INT,
  `AppHeight` VARCHAR(100),
  `EtcItem12` VARCHAR(100),
  `EtcItem13` VARCHAR(100),
  `EtcColor12` VARCHAR(100),
  `EtcColor13` VARCHAR(100),
  `DefaultFlag` VARCHAR(20),
  `DocDuplicateFlag` VARCHAR(20),
  `MsgFlag` VARCHAR(20),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `ShowCancelApp` VARCHAR(100),
  `DefaultReCall` VARCHAR(100),
  `ShowChairApp` VARCHAR(100),
  `ColorLine` VARCHAR(100),
  `ColorCell1` VARCHAR(100),
  `ColorCell2` VARCHAR(100),
  `ColorLine2` VARCHAR(100),
  `VisitOrderUse` VARCHAR(100),
  `WeekSundayFlag` VARCHAR(20),
  `AppType` VARCHAR(20),
  `VisitCallVisible` VARCHAR(100),
  `AppCellStrVisible` VARCHAR(100),
  `AppCellPhoneVisible` VARCHAR(100),
  `AppDoctorVisible` VARCHAR(100),
  `AppCellTelVisible` VARCHAR(100),
  `AppCellPatientGubunVisivle` VARCHAR(100),
  `AppCellTodoVisible` VARCHAR(100),
  `AppCellNoteVisible` VARCHAR(100),
  `AppCellNurseVisible` VARCHAR(100),
  `AppCellDurVisible` VARCHAR(100),
  `AppCellPinfoVisible` VARCHAR(100),
  `AppCellChartIDVisible` VARCHAR(100),
  `AppCellBirthDayVisible` VARCHAR(100),
  `AppCellMedicalAlertVisible` VARCHAR(100),
  `AppCellTendencyVisible` VARCHAR(100),
  `AppCellPSpecialType1Visible` VARCHAR(100),
  `AppCellPSpecialType2Visible` VARCHAR(100),
  `AppCellPSpecialType3Visible` VARCHAR(100),
  `AppCellPSpecialType4Visible` VARCHAR(100),
  `AppCellPSpecialType5Visible` VARCHAR(100),
  `AppCellPSpecialType6Visible` VARCHAR(100),
  `AppCellChairVisible` VARCHAR(100),
  `AppCellInputVisible` VARCHAR(100),
  `VisitTodoFlag` VARCHAR(20),
  `AppSimple` VARCHAR(100),
  `AppPrintDoctor` VARCHAR(100),
  `AppLandscapeTrue` VARCHAR(100),
  `AppAllAppPrint` VARCHAR(100),
  `AppVisitCellNoteVisible` VARCHAR(100),
  `AppPlusFlagYN` VARCHAR(10),
  `Visit3RealReceiptYN` VARCHAR(10),
  `AppPrintFont` VARCHAR(100),
  `AppPrintFontSize` VARCHAR(100),
  `DefaultExecute` VARCHAR(100),
  `CopyClipInit` VARCHAR(100),
  `AppBoardView` VARCHAR(100),
  `AppBoardDayYN` VARCHAR(10),
  `VisitExceptRecall` VARCHAR(100),
  `CellDivision` VARCHAR(100),
  `CellOneLine` VARCHAR(100),
  `AppTerm` INT,
  `TreatTerm` INT,
  `AppPatientCount` VARCHAR(20),
  `AllAppFind` VARCHAR(100),
  `GoodocColor` VARCHAR(100),
  `TimeGubun` VARCHAR(20),
  `AMF` VARCHAR(100),
  `AMT` DOUBLE,
  `PMF` VARCHAR(100),
  `PMT` VARCHAR(100),
  `NightF` VARCHAR(100),
  `NightT` VARCHAR(100),
  `ShowRTime` VARCHAR(20),
  `LunchF` VARCHAR(100),
  `LunchT` VARCHAR(100),
  `LunchColor` VARCHAR(100),
  `LunchColorF` VARCHAR(100),
  `DinnerF` VARCHAR(100),
  `DinnerT` VARCHAR(100),
  `DinnerColor` VARCHAR(100),
  `DinnerColorF` VARCHAR(100),
  `MonStartAppTime` VARCHAR(20),
  `TueStartAppTime` VARCHAR(20),
  `WedStartAppTime` VARCHAR(20),
  `ThurStartAppTime` VARCHAR(20),
  `FriStartAppTime` VARCHAR(20),
  `SatStartAppTime` VARCHAR(20),
  `SunStartAppTime` VARCHAR(20),
  `MonEndAppTime` VARCHAR(20),
  `TueEndAppTime` VARCHAR(20),
  `WedEndAppTime` VARCHAR(20),
  `ThurEndAppTime` VARCHAR(20),
  `FriEndAppTime` VARCHAR(20),
  `SatEndAppTime` VARCHAR(20),
  `SunEndAppTime` VARCHAR(20),
  `MonLunchF` VARCHAR(100),
  `TueLunchF` VARCHAR(100),
  `WedLunchF` VARCHAR(100),
  `ThurLunchF` VARCHAR(100),
  `FriLunchF` VARCHAR(100),
  `SatLunchF` VARCHAR(100),
  `SunLunchF` VARCHAR(100),
  `MonLunchT` VARCHAR(100),
  `TueLunchT` VARCHAR(100),
  `WedLunchT` VARCHAR(100),
  `ThurLunchT` VARCHAR(100),
  `FriLunchT` VARCHAR(100),
  `SatLunchT` VARCHAR(100),
  `SunLunchT` VARCHAR(100),
  `MonNightF` VARCHAR(100),
  `TueNightF` VARCHAR(100),
  `WedNightF` VARCHAR(100),
  `ThurNightF` VARCHAR(100),
  `FriNightF` VARCHAR(100),
  `SatNightF` VARCHAR(100),
  `SunNightF` VARCHAR(100),
  `MonNightT` VARCHAR(100),
  `TueNightT` VARCHAR(100),
  `WedNightT` VARCHAR(100),
  `ThurNightT` VARCHAR(100),
  `FriNightT` VARCHAR(100),
  `SatNightT` VARCHAR(100),
  `SunNightT` VARCHAR(100),
  `PrintBackColor` VARCHAR(100),
  `VisitStatusPrint` VARCHAR(100),
  `TreatmentKind` VARCHAR(20),
  `AlertAppPrint` VARCHAR(100),
  `ApplyEditTodo` VARCHAR(100),
  `UseCancel` VARCHAR(100),
  `UseRecallTime` VARCHAR(20),
  `UseTooltipSec` VARCHAR(100),
  `TooltipSec` VARCHAR(100),
  `UseOldApp` VARCHAR(100),
  `MonHoliday` VARCHAR(20),
  `TueHoliday` VARCHAR(20),
  `WedHoliday` VARCHAR(20),
  `ThurHoliday` VARCHAR(20),
  `FriHoliday` VARCHAR(20),
  `SatHoliday` VARCHAR(20),
  `SunHoliday` VARCHAR(20),
  `wDate` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `AppointmentType` (
  `Code` VARCHAR(50),
  `Remark` TEXT,
  `Valid` VARCHAR(10),
  `DisSeq` INT,
  `Alphabet` VARCHAR(100),
  `ForeColor` VARCHAR(100),
  `BackColor` VARCHAR(100),
  `BoxBackColor` VARCHAR(100),
  `BoxForeColor` VARCHAR(100),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `AppPlusSetting` (
  `PcName` VARCHAR(100),
  `UseFlag` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `AppPopupMessage` (
  `Code` VARCHAR(50),
  `CodeName` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `apppopupsetting` (
  `PcName` VARCHAR(100),
  `UseFlag` VARCHAR(20),
  `ElapsedTime` VARCHAR(20),
  `UseVisit` VARCHAR(100),
  `VisitType` VARCHAR(20),
  UNIQUE KEY (`PcName`)
);

CREATE TABLE IF NOT EXISTS `AppSetColor` (
  `CodeName` VARCHAR(100),
  `Code` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `DisSeq` INT,
  `Color` VARCHAR(100),
  `Valid` VARCHAR(10),
  `FontColor` VARCHAR(100),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  UNIQUE KEY (`DisSeq`)
);

CREATE TABLE IF NOT EXISTS `AppTime` (
  `AppDate` VARCHAR(20),
  `ID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `ChangeType` VARCHAR(20),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `DoctorID` VARCHAR(50),
  `NonePatientPhone` VARCHAR(100),
  `SMSSendYN` VARCHAR(10),
  `AppType` VARCHAR(20),
  `Name` VARCHAR(100),
  `AppTime` VARCHAR(20),
  `ExecuteFlag` VARCHAR(20),
  `Todo` VARCHAR(100),
  `TreatmentKind` VARCHAR(20),
  `KeyValue` TEXT,
  `History` TEXT,
  `ChangeDate` DATETIME,
  `NurseID` VARCHAR(50),
  `GoodocAppFlag` VARCHAR(20),
  `bot_type` VARCHAR(20),
  `BookingID` VARCHAR(50),
  `BookingType` VARCHAR(20),
  `Slot` VARCHAR(100),
  `Sort` INT,
  `InputID` VARCHAR(50),
  `Duration` INT,
  `EtcAppType` VARCHAR(20),
  `AppColor` VARCHAR(100),
  `AppColorF` VARCHAR(100),
  `AppNote` TEXT,
  `ExecFlag` VARCHAR(20),
  `AddDate` DATETIME,
  `ChangePreType` VARCHAR(20),
  `AddID` VARCHAR(50),
  `DetailAppType` VARCHAR(20),
  `VisitDate` VARCHAR(20),
  `EtcAppSeq` INT,
  `CancelNote` TEXT,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `AppType` (
  `DoctorID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `Slot` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `AuthorTable` (
  `AuthorName` VARCHAR(100),
  `AuthorCode` VARCHAR(50),
  `AuthorType` VARCHAR(20),
  `DisSeq` INT
);

CREATE TABLE IF NOT EXISTS `Board` (
  `BoardID` INT NOT NULL AUTO_INCREMENT,
  `ReadCnt` INT,
  `Title` VARCHAR(100),
  `Note` TEXT,
  `GroupID` INT,
  `Depth` VARCHAR(100),
  `Valid` VARCHAR(10),
  `ReadPart` VARCHAR(100),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  PRIMARY KEY (`BoardID`)
);

CREATE TABLE IF NOT EXISTS `BoardAuth` (
  `DoctorID` VARCHAR(50),
  `BoardID` VARCHAR(50),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `bookmark` (
  `FormID` VARCHAR(50),
  `FormName` VARCHAR(100),
  `DoctorID` VARCHAR(50),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `BundleDisease` (
  `GroupID` INT,
  `Seq` INT,
  `DCode` VARCHAR(50),
  `DisSeq` INT,
  `Valid` VARCHAR(10),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `BundleGroupCode` (
  `GroupId` INT,
  `GroupName` VARCHAR(100),
  `DoctorID` VARCHAR(50),
  `DisSeqH` VARCHAR(100),
  `Valid` VARCHAR(10),
  `GroupDiv` VARCHAR(20),
  `DisSeqV` VARCHAR(100),
  `UpperGroupID` VARCHAR(50),
  `GroupHeightCount` VARCHAR(100),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `Gubun` VARCHAR(20),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `BundlePres` (
  `GroupName` VARCHAR(100),
  `GroupId` INT,
  `DoctorID` VARCHAR(50),
  `DisSeq` INT,
  `Valid` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `Memo` TEXT,
  `ToolTipe` VARCHAR(100),
  `UseToolTipe` VARCHAR(10),
  `DPopUp` VARCHAR(10)
);

CREATE TABLE IF NOT EXISTS `BundlePresItem` (
  `ItemsCode` VARCHAR(50),
  `GroupID` INT,
  `Valid` VARCHAR(10),
  `DisSeq` INT,
  `OneTimeMediDose` INT,
  `Count` DECIMAL(18,2),
  `Days` INT,
  `Usage` VARCHAR(100),
  `MediPayDiv` INT,
  `DCode` VARCHAR(50),
  `PRN` VARCHAR(10),
  `Seq` INT,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `BundleTreat` (
  `TreatDept` VARCHAR(100),
  `Valid` VARCHAR(10),
  `GroupId` INT,
  `TreatName` VARCHAR(100),
  `Memo` TEXT,
  `InsGubun` VARCHAR(20),
  `TreatNote` TEXT,
  `ToolTip` VARCHAR(100),
  `JS005` VARCHAR(100),
  `JS006` VARCHAR(100),
  `JS007` VARCHAR(100),
  `JS008` VARCHAR(100),
  `JS001` VARCHAR(100),
  `BackColor` INT,
  `FontColor` INT,
  `DPopUp` VARCHAR(100),
  `TPopUp` VARCHAR(100),
  `MPopUp` VARCHAR(100),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `BundleTreatItem` (
  `ItemsCode` VARCHAR(50),
  `Valid` VARCHAR(10),
  `GroupId` INT,
  `Seq` INT,
  `InsuranceDiv` BIGINT,
  `ItemsName` VARCHAR(100),
  `OneTimeMediDose` INT,
  `Count` DECIMAL(18,2),
  `Days` INT,
  `DisSeq` INT,
  `MediPayDiv` INT,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `CarChargeDetail` (
  `InxdayId` VARCHAR(50),
  `ChargeGubun` VARCHAR(20),
  `DemandNum` VARCHAR(50),
  `MgmtNo` INT,
  `GalreriaDayID` INT,
  `Yyyy` VARCHAR(100),
  `Mm` VARCHAR(100),
  `Wk` VARCHAR(100),
  `GalreriaTreatID` INT,
  `ItemsCode` VARCHAR(50),
  `ItemsCode2` INT,
  `ItemsName` VARCHAR(100),
  `Clause` VARCHAR(100),
  `Price` DOUBLE,
  `Suga` INT,
  `Days` INT,
  `Count` DECIMAL(18,2),
  `OneTimeMediDose` VARCHAR(100),
  `ListIndex` INT,
  `ToothNumber` VARCHAR(100),
  `ReportDate` VARCHAR(20),
  `CarCompany` INT
);

CREATE TABLE IF NOT EXISTS `CarChargeDisease` (
  `InxdayId` VARCHAR(50),
  `ChargeGubun` VARCHAR(20),
  `DemandNum` VARCHAR(50),
  `MgmtNo` INT,
  `GalreriaDayID` INT,
  `SepFlag` VARCHAR(20),
  `Yyyy` VARCHAR(100),
  `Mm` VARCHAR(100),
  `Wk` VARCHAR(100),
  `DCode` VARCHAR(50),
  `DiseaseKind` VARCHAR(20),
  `DCode2` VARCHAR(100),
  `DiseaseKind2` VARCHAR(100),
  `DCode3` VARCHAR(100),
  `DiseaseKind3` VARCHAR(100),
  `TreatDept` VARCHAR(100),
  `ToothNumber` VARCHAR(100),
  `CarCompany` INT
);

CREATE TABLE IF NOT EXISTS `CarChargeErrCode` (
  `CodeKind` VARCHAR(20),
  `Code` VARCHAR(50),
  `Remark` TEXT,
  `Gubun` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `CarChargeMaster` (
  `DemandNum` VARCHAR(50),
  `Yyyy` VARCHAR(100),
  `Mm` VARCHAR(100),
  `TotalPrice` DOUBLE,
  `SelfPrice` DOUBLE,
  `ReportDate` VARCHAR(20),
  `ChargeGubun` VARCHAR(20),
  `Wk` VARCHAR(100),
  `DiffPrice` DOUBLE,
  `CarCompany` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `CarChargeParticular` (
  `InxdayId` VARCHAR(50),
  `ChargeGubun` VARCHAR(20),
  `DemandNum` VARCHAR(50),
  `MgmtNo` VARCHAR(50),
  `Yyyy` VARCHAR(100),
  `Mm` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `CarChargeParticularDay` (
  `ChargeGubun` VARCHAR(20),
  `GalreriaDayID` INT,
  `SepFlag` VARCHAR(20),
  `Yyyy` VARCHAR(100),
  `mm` VARCHAR(100),
  `Wk` VARCHAR(100),
  `DemandNum` VARCHAR(50),
  `MgmtNo` INT,
  `Gubun` VARCHAR(20),
  `ListIndex` INT,
  `ID` VARCHAR(50),
  `PresId` INT,
  `MS001` VARCHAR(100),
  `MS002` VARCHAR(100),
  `MT001` VARCHAR(100),
  `MT015` VARCHAR(100),
  `MT016` VARCHAR(100),
  `MT024` VARCHAR(100),
  `MT066` VARCHAR(100),
  `MX999` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `CarChargeParticularDetail` (
  `ChargeGubun` VARCHAR(20),
  `GalreriaDayID` INT,
  `SepFlag` VARCHAR(20),
  `Yyyy` VARCHAR(100),
  `mm` VARCHAR(100),
  `Wk` VARCHAR(100),
  `DemandNum` VARCHAR(50),
  `MgmtNo` INT,
  `GalreriaTreatID` INT,
  `Gubun` VARCHAR(20),
  `ListIndex` INT,
  `ItemsCode` VARCHAR(50),
  `JS002` VARCHAR(100),
  `JS005` VARCHAR(100),
  `JS006` VARCHAR(100),
  `JS007` INT,
  `JS008` INT,
  `JS009` INT,
  `JS010` INT,
  `JX999` INT
);

CREATE TABLE IF NOT EXISTS `CarChargeParticularPre` (
  `Yyyy` VARCHAR(100),
  `mm` VARCHAR(100),
  `Wk` VARCHAR(100),
  `ChargeGubun` VARCHAR(20),
  `DemandNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `CarChargeParticularPres` (
  `ChargeGubun` VARCHAR(20),
  `GalreriaDayID` INT,
  `SepFlag` VARCHAR(20),
  `Yyyy` VARCHAR(100),
  `Mm` VARCHAR(100),
  `Wk` VARCHAR(100),
  `MgmtNo` INT,
  `Gubun` VARCHAR(20),
  `ListIndex` INT,
  `Id` VARCHAR(50),
  `TreatDate` VARCHAR(20),
  `Seq` INT,
  `PresID` INT,
  `ItemsCode` VARCHAR(50),
  `PCode` VARCHAR(50),
  `PNote` TEXT,
  `DemandNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `CarChargePerson` (
  `MgmtNo` INT,
  `ReportDate` VARCHAR(20),
  `ChargeGubun` VARCHAR(20),
  `TreatDate` VARCHAR(20),
  `DemandNum` VARCHAR(50),
  `GalreriaDayId` INT,
  `TotalPrice` DOUBLE,
  `SelfPrice` DOUBLE,
  `AcceptanceNum` VARCHAR(50),
  `DetailSerialNum` VARCHAR(50),
  `AdjustReason` TEXT,
  `Yyyy` VARCHAR(100),
  `Mm` VARCHAR(100),
  `ID` VARCHAR(50),
  `InxdayId` VARCHAR(50),
  `SepFlag` VARCHAR(20),
  `Wk` VARCHAR(100),
  `DiffPrice` DOUBLE,
  `DentFlag` INT,
  `CarCompany` INT
);

CREATE TABLE IF NOT EXISTS `CarChargePrescription` (
  `InxdayId` VARCHAR(50),
  `ChargeGubun` VARCHAR(20),
  `DemandNum` VARCHAR(50),
  `MgmtNo` INT,
  `GalreriaDayID` INT,
  `SepFlag` VARCHAR(20),
  `Yyyy` VARCHAR(100),
  `Mm` VARCHAR(100),
  `Wk` VARCHAR(100),
  `PresId` INT,
  `Seq` INT,
  `ListIndex` INT,
  `Code` VARCHAR(50),
  `Name` VARCHAR(100),
  `CodeDiv` INT,
  `OneTimeMediDose` INT,
  `Cnt` DECIMAL(18,2),
  `Days` INT,
  `TotalDays` INT,
  `MediPayDiv` INT,
  `HoardDiv` INT,
  `Clause` VARCHAR(100),
  `Item` VARCHAR(100),
  `ReportDate` VARCHAR(20),
  `CarCompany` INT
);

CREATE TABLE IF NOT EXISTS `CardPrintSetting` (
  `Comport` INT,
  `UseFlag` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `CertificateAuthSetting` (
  `CertName` VARCHAR(100),
  `CertValidDate` VARCHAR(20),
  `CertPass` VARCHAR(100),
  `StandbyTime` VARCHAR(20),
  `UseAutoLogin` VARCHAR(100),
  `GugangID` VARCHAR(50),
  `GugangPW` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `CertificationNo` (
  `CertificationType` VARCHAR(20),
  `CertificationNo` VARCHAR(50),
  `IssueDate` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `ChargeDetail` (
  `ItemsCode` VARCHAR(50),
  `Clause` VARCHAR(100),
  `ItemsName` VARCHAR(100),
  `Suga` INT,
  `OneTimeMedidose` VARCHAR(100),
  `Count` DECIMAL(18,2),
  `Days` INT,
  `Price` DOUBLE,
  `ToothNumber` VARCHAR(100),
  `Yyyy` VARCHAR(100),
  `Mm` VARCHAR(100),
  `GalreriaDayId` INT,
  `ChargeGubun` VARCHAR(20),
  `DemandNum` VARCHAR(50),
  `MgmtNo` INT,
  `ListIndex` INT,
  `InxdayId` VARCHAR(50),
  `Wk` VARCHAR(100),
  `GalreriaTreatId` INT,
  `ItemsCode2` INT
);

CREATE TABLE IF NOT EXISTS `ChargeDisease` (
  `DiseaseKind` VARCHAR(20),
  `InxdayId` VARCHAR(50),
  `ChargeGubun` VARCHAR(20),
  `DemandNum` VARCHAR(50),
  `MgmtNo` INT,
  `GalreriaDayID` INT,
  `SepFlag` VARCHAR(20),
  `Yyyy` VARCHAR(100),
  `Mm` VARCHAR(100),
  `Wk` VARCHAR(100),
  `DCode` VARCHAR(50),
  `TreatDept` VARCHAR(100),
  `ToothNumber` VARCHAR(100),
  `DCode2` VARCHAR(100),
  `DiseaseKind2` VARCHAR(100),
  `DCode3` VARCHAR(100),
  `DiseaseKind3` VARCHAR(100),
  `LicenseNo` VARCHAR(50),
  `DoctorName` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `ChargeErrCode` (
  `Gubun` VARCHAR(20),
  `CodeKind` VARCHAR(20),
  `Code` VARCHAR(50),
  `Remark` TEXT
);

CREATE TABLE IF NOT EXISTS `ChargeMaster` (
  `DemandNum` VARCHAR(50),
  `Yyyy` VARCHAR(100),
  `Mm` VARCHAR(100),
  `ChargeGubun` VARCHAR(20),
  `ReportDate` VARCHAR(20),
  `Wk` VARCHAR(100),
  `TotalPrice` DOUBLE,
  `SelfPrice` DOUBLE,
  `NonInsPrice` DOUBLE,
  `HandiPrice` DOUBLE,
  `DiffPrice` DOUBLE,
  `AllSelfPrice` DOUBLE,
  `ABTotalPrice` DOUBLE,
  `ABSelfPrice` DOUBLE,
  `ABUnionPrice` DOUBLE,
  `VetUnionPrice` DOUBLE,
  `VetSelfPrice` DOUBLE,
  `VetNonInsPrice` DOUBLE,
  `UnionType` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `ChargeParticularDay` (
  `SepFlag` VARCHAR(20),
  `PresId` INT,
  `MS001` VARCHAR(100),
  `MS002` VARCHAR(100),
  `MT001` VARCHAR(100),
  `MT002` VARCHAR(100),
  `MT014` VARCHAR(100),
  `DentTop` VARCHAR(100),
  `DentBottom` VARCHAR(100),
  `DentImpl1` VARCHAR(100),
  `DentImpl2` VARCHAR(100),
  `MT015` VARCHAR(100),
  `MT016` VARCHAR(100),
  `MT018` VARCHAR(100),
  `MT019` VARCHAR(100),
  `MT020` VARCHAR(100),
  `MT024` VARCHAR(100),
  `MT037` VARCHAR(100),
  `MT038` VARCHAR(100),
  `MT051` VARCHAR(100),
  `MT066` VARCHAR(100),
  `MX999` VARCHAR(100),
  `MTEtc` INT,
  `Yyyy` VARCHAR(100),
  `Mm` VARCHAR(100),
  `GalreriaDayId` INT,
  `ChargeGubun` VARCHAR(20),
  `DemandNum` VARCHAR(50),
  `MgmtNo` INT,
  `InxdayId` VARCHAR(50),
  `Wk` VARCHAR(100),
  `Gubun` VARCHAR(20),
  `ListIndex` INT,
  `ID` VARCHAR(50),
  `PNum` INT
);

CREATE TABLE IF NOT EXISTS `ChargeParticularDetail` (
  `ItemsCode` VARCHAR(50),
  `InxdayId` VARCHAR(50),
  `ChargeGubun` VARCHAR(20),
  `DemandNum` VARCHAR(50),
  `MgmtNo` INT,
  `GalreriaDayID` INT,
  `SepFlag` VARCHAR(20),
  `Yyyy` VARCHAR(100),
  `Mm` VARCHAR(100),
  `Wk` VARCHAR(100),
  `GalreriaTreatID` INT,
  `Gubun` VARCHAR(20),
  `ListIndex` INT,
  `JS002` VARCHAR(100),
  `JS005` VARCHAR(100),
  `JS006` VARCHAR(100),
  `JS007` INT,
  `JS008` INT,
  `JS009` INT,
  `JS010` INT,
  `JT018` INT,
  `JXResin` VARCHAR(100),
  `JX999` INT,
  `JXEtc` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `ChargeParticularPre` (
  `Gubun` VARCHAR(20),
  `InxdayId` VARCHAR(50),
  `ChargeGubun` VARCHAR(20),
  `DemandNum` VARCHAR(50),
  `MgmtNo` INT,
  `Yyyy` VARCHAR(100),
  `Mm` VARCHAR(100),
  `Wk` VARCHAR(100),
  `ListIndex` INT,
  `ID` VARCHAR(50),
  `TreatDate` VARCHAR(20),
  `PCode` VARCHAR(50),
  `PNote` TEXT,
  `GalreriaDayId` INT,
  `PresId` INT,
  `Seq` INT,
  `ItemsCode` VARCHAR(50),
  `SepFlag` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `ChargeParticularPres` (
  `ChargeGubun` VARCHAR(20),
  `GalreriaDayID` INT,
  `SepFlag` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `ChargePerson` (
  `DemandNum` VARCHAR(50),
  `MgmtNo` INT,
  `ReportDate` VARCHAR(20),
  `ChargeGubun` VARCHAR(20),
  `TreatDate` VARCHAR(20),
  `GalreriaDayId` INT,
  `TotalPrice` DOUBLE,
  `SelfPrice` DOUBLE,
  `SepFlag` VARCHAR(20),
  `AcceptanceNum` VARCHAR(50),
  `DetailSerialNum` VARCHAR(50),
  `AdjustReason` TEXT,
  `Yyyy` VARCHAR(100),
  `Mm` VARCHAR(100),
  `ID` VARCHAR(50),
  `UnionType` VARCHAR(20),
  `InxdayId` VARCHAR(50),
  `Wk` VARCHAR(100),
  `NonInsPrice` DOUBLE,
  `HandiPrice` DOUBLE,
  `DiffPrice` DOUBLE,
  `AllSelfPrice` DOUBLE,
  `ABTotalPrice` DOUBLE,
  `ABSelfPrice` DOUBLE,
  `ABUnionPrice` DOUBLE,
  `VetUnionPrice` DOUBLE,
  `VetSelfPrice` DOUBLE,
  `VetABUnionPrice` DOUBLE,
  `VetNonInsPrice` DOUBLE
);

CREATE TABLE IF NOT EXISTS `ChargePrescription` (
  `InxdayId` VARCHAR(50),
  `ChargeGubun` VARCHAR(20),
  `DemandNum` VARCHAR(50),
  `MgmtNo` INT,
  `GalreriaDayID` INT,
  `SepFlag` VARCHAR(20),
  `Yyyy` VARCHAR(100),
  `Mm` VARCHAR(100),
  `Wk` VARCHAR(100),
  `PresId` INT,
  `Seq` INT,
  `ListIndex` INT,
  `Code` VARCHAR(50),
  `Name` VARCHAR(100),
  `CodeDiv` INT,
  `OneTimeMediDose` INT,
  `Cnt` DECIMAL(18,2),
  `Days` INT,
  `TotalDays` INT,
  `MediPayDiv` INT,
  `HoardDiv` INT,
  `Clause` VARCHAR(100),
  `Item` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `ChargeSeq` (
  `Seq` INT,
  `Yyyy` VARCHAR(100),
  `Mm` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `ChargeTreatDay` (
  `Yyyy` VARCHAR(100),
  `Mm` VARCHAR(100),
  `Seq` INT,
  `DoctorId` VARCHAR(50),
  `Wk` VARCHAR(100),
  `Cnt` DECIMAL(18,2),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `ChartFormat` (
  `FormatType` VARCHAR(20),
  `YearType` VARCHAR(20),
  `YearFormat` VARCHAR(100),
  `YearHypen` VARCHAR(100),
  `MonthType` VARCHAR(20),
  `MonthHypen` VARCHAR(100),
  `DayType` VARCHAR(20),
  `DayHypen` VARCHAR(100),
  `SeqType` VARCHAR(20),
  `Seq` INT,
  `StartString` VARCHAR(100),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `PreSeqType` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `chattinglog` (
  `SendTime` VARCHAR(20),
  `SendIP` VARCHAR(100),
  `ReceiveIP` VARCHAR(100),
  `SendName` VARCHAR(100),
  `ReceiveName` VARCHAR(100),
  `Message` TEXT
);

CREATE TABLE IF NOT EXISTS `CID` (
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `KTSeq` INT,
  `PhoneNumber` VARCHAR(100),
  `Note` TEXT,
  `Time` VARCHAR(20),
  `Date` VARCHAR(20),
  `PatientID` VARCHAR(50),
  `Gubun` VARCHAR(20),
  `ResponseYN` VARCHAR(10),
  `Result` TEXT,
  `Callee` VARCHAR(100),
  `Valid` VARCHAR(10),
  `Type` VARCHAR(20),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `ResponseGubun` VARCHAR(20),
  `ConfirmID` VARCHAR(50),
  `AddId` VARCHAR(50),
  `CallGubun` VARCHAR(20),
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `CidSetting` (
  `PcName` VARCHAR(100),
  `UseFlag` VARCHAR(10),
  `UseCIDType` VARCHAR(20),
  `KTLoginPW` VARCHAR(100),
  `ClinicTelNo` VARCHAR(50),
  `AppAlertUse` VARCHAR(100),
  `MessagePopUpUseFlag` VARCHAR(10),
  `CIDPopUpUseFlag` VARCHAR(10),
  `MessageDelay` INT,
  `MessageAutoClose` VARCHAR(10),
  `LGCIDUse` VARCHAR(10),
  `LGCIDType` VARCHAR(20),
  `LGLoginID` VARCHAR(50),
  `LGLoginPW` VARCHAR(100),
  `LGDcsServerIP` VARCHAR(100),
  `LGAutoLogin` VARCHAR(100),
  `SKCIDUse` VARCHAR(10),
  `SKCIDType` VARCHAR(20),
  `SKLoginID` VARCHAR(50),
  `SKLoginPW` VARCHAR(100),
  `SKAutoLogin` VARCHAR(100),
  `KTLoginID` VARCHAR(50),
  `KTAutoLogin` VARCHAR(100),
  `KTCIDUse` VARCHAR(10),
  `KTSmsUse` VARCHAR(100),
  `KTCIDUseNET` VARCHAR(100),
  `SKCIDPath` TEXT,
  `LGCIDPath` TEXT,
  `KTCIDPathNET` VARCHAR(100),
  UNIQUE KEY (`PcName`)
);

CREATE TABLE IF NOT EXISTS `Clinic` (
  `ExamApi` VARCHAR(100),
  `ExamSendDateApi` VARCHAR(100),
  `SchoolExamApi` VARCHAR(100),
  `TelNo` VARCHAR(50),
  `ClinicName` VARCHAR(100),
  `ChiefName` VARCHAR(100),
  `BizNo` VARCHAR(50),
  `Address` VARCHAR(255),
  `ClinicEName` VARCHAR(100),
  `Eaddress` VARCHAR(255),
  `UID` VARCHAR(50),
  `HandlerNum` VARCHAR(50),
  `RegisterID` VARCHAR(50),
  `ReqCellPhone` VARCHAR(100),
  `DrugPerson` VARCHAR(100),
  `Reporter` VARCHAR(100),
  `ClinicNo` VARCHAR(50),
  `Fax` VARCHAR(100),
  `Email` VARCHAR(100),
  `IndNo` VARCHAR(50),
  `ClinicKind` VARCHAR(20),
  `DivisionLaborKind` VARCHAR(20),
  `ClinicType` VARCHAR(20),
  `AccessId` VARCHAR(50),
  `AccessPwd` VARCHAR(100),
  `EditNum` VARCHAR(50),
  `ChiefSsn` VARCHAR(100),
  `LicenseNo` VARCHAR(50),
  `ZipCode` VARCHAR(50),
  `RegionDiv` VARCHAR(20),
  `CellPhone` VARCHAR(100),
  `CellPhone2` VARCHAR(100),
  `Agency` VARCHAR(100),
  `AgencyName` VARCHAR(100),
  `AgencySsn` VARCHAR(100),
  `AgencyCorp` VARCHAR(100),
  `TelNo2` VARCHAR(100),
  `TelNo3` VARCHAR(100),
  `TelNo4` VARCHAR(100),
  `RequestName` VARCHAR(100),
  `RequestSsn` VARCHAR(100),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `AddDate` DATETIME,
  `DetailAuthorUseYN` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AutoLogoutYN` VARCHAR(10),
  `CPriceFlag` VARCHAR(20),
  `GradeUseYN` VARCHAR(10),
  `HiraDur` VARCHAR(100),
  `KakaoPartnerID` VARCHAR(50),
  `LogoutTerm` INT,
  `MobileVersion` VARCHAR(100),
  `NaverBusinessID` VARCHAR(50),
  `NetworkFlag` VARCHAR(20),
  `OnlyTxYN` VARCHAR(10),
  `UseSocket` VARCHAR(100),
  `Version` VARCHAR(100),
  `SystemVersion` VARCHAR(50),
  `DLC` VARCHAR(10),
  `DLCNo` VARCHAR(50),
  `UseViewerExec` VARCHAR(10),
  `UseKeepPassWd` VARCHAR(10),
  `DownCommentYN` VARCHAR(10)
);

CREATE TABLE IF NOT EXISTS `ColumnChoice` (
  `PcName` VARCHAR(100),
  `PageID` VARCHAR(50),
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `Layout` LONGTEXT,
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `ConsentForm` (
  `ID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `KindCode` VARCHAR(50),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `ConsentDate` VARCHAR(20),
  `FileName` VARCHAR(100),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `Seq` INT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `ConsignClinic` (
  `ClinicNo` VARCHAR(50),
  `ClinicName` VARCHAR(100),
  `AddRate` VARCHAR(100),
  `ClinicKind` VARCHAR(20),
  `ConsignType` VARCHAR(20),
  `LicenseNo` VARCHAR(50),
  `DocType` VARCHAR(20),
  `Gasan` VARCHAR(100),
  `Flag1` VARCHAR(100),
  `Flag2` VARCHAR(100),
  `vALID` VARCHAR(10),
  `Address` VARCHAR(255),
  `TelNo` VARCHAR(50),
  `Fax` VARCHAR(100),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `Flag3` VARCHAR(100),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `Craft` (
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `DoctorID` VARCHAR(50),
  `IssueDate` VARCHAR(20),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `TXKey` INT,
  `ID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `craftNo` VARCHAR(50),
  `PatientName` VARCHAR(100),
  `doctorName` VARCHAR(100),
  `NurseId` VARCHAR(50),
  `craftCenter` VARCHAR(100),
  `Type` VARCHAR(20),
  `SendDate` VARCHAR(20),
  `AppointmentDate` VARCHAR(20),
  `ReqTime` VARCHAR(20),
  `AddDate` DATETIME,
  `AddImage` LONGTEXT,
  `CreateID` VARCHAR(50),
  `IOFlag` VARCHAR(20),
  `AddID` VARCHAR(50),
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `CraftArticle` (
  `CSeq` INT,
  `Valid` VARCHAR(10),
  `Remark` TEXT,
  `Tooth1` VARCHAR(100),
  `Tooth2` VARCHAR(100),
  `Tooth3` VARCHAR(100),
  `Tooth4` VARCHAR(100),
  `TreatDate` VARCHAR(20),
  `CraftArticleID` VARCHAR(50),
  `seq` INT NOT NULL AUTO_INCREMENT,
  `detailNo` VARCHAR(50),
  `NumSeq` INT,
  `Count` DECIMAL(18,2),
  `UnitPrice` DOUBLE,
  `GoldQuantity` DOUBLE,
  `GoldUnitPrice` DOUBLE,
  `GoldID` VARCHAR(50),
  `GoldQuantity2` VARCHAR(100),
  `GoldUpDate` VARCHAR(20),
  `TrialCnt` INT,
  `RemakeCnt` INT,
  `ReceiveDate` VARCHAR(20),
  `CraftEtcDesc` TEXT,
  `CaptureFile` VARCHAR(100),
  `AnnoFile` VARCHAR(100),
  `ShadeType1` VARCHAR(100),
  `ShadeType2` VARCHAR(100),
  `ShadeType3` VARCHAR(100),
  `PonticType` VARCHAR(20),
  `LayerType` VARCHAR(20),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  PRIMARY KEY (`seq`)
);

CREATE TABLE IF NOT EXISTS `CraftArticleCenter` (
  `CraftArticleID` VARCHAR(50),
  `CraftCenter` VARCHAR(100),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  UNIQUE KEY (`CraftCenter`, `CraftArticleID`)
);

CREATE TABLE IF NOT EXISTS `CraftArticlePrice` (
  `Type` VARCHAR(20),
  `Valid` VARCHAR(10),
  `CraftArticleID` VARCHAR(50),
  `CraftArticleName` VARCHAR(100),
  `Price` DOUBLE,
  `RequireDay` VARCHAR(20),
  `GoldId` VARCHAR(50),
  `Sort` INT,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `CalcFlag` VARCHAR(20),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `CraftGoldKind` (
  `GoldName` VARCHAR(100),
  `UnitPrice` DOUBLE,
  `GoldID` VARCHAR(50),
  `Sort` INT,
  `valid` VARCHAR(10),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `AddID` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `CraftMaterial` (
  `Valid` VARCHAR(10),
  `CraftMatCode` INT NOT NULL AUTO_INCREMENT,
  `CraftMatName` VARCHAR(100),
  `CraftCompanyName` VARCHAR(100),
  `UnitPrice` DOUBLE,
  `Unit` VARCHAR(50),
  `FirstQty` DOUBLE,
  `Price` DOUBLE,
  `Note` TEXT,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `CraftMatEname` VARCHAR(100),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  PRIMARY KEY (`CraftMatCode`)
);

CREATE TABLE IF NOT EXISTS `CraftMaterialIO` (
  `IOFlag` VARCHAR(20),
  `Qty` DOUBLE,
  `CraftMatCode` VARCHAR(50),
  `IODate` VARCHAR(20),
  `Valid` VARCHAR(10),
  `Price` DOUBLE,
  `ReturnIntoYn` VARCHAR(10),
  `UnitPrice` DOUBLE,
  `Note` TEXT,
  `CompanyName` VARCHAR(100),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `Seq` INT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `CreditCard` (
  `CardCode` VARCHAR(50),
  `CardName` VARCHAR(100),
  `Seq` INT,
  `Valid` VARCHAR(10),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `CreditCardFee` (
  `CardCode` VARCHAR(50),
  `ApplyDate` VARCHAR(20),
  `Fee` DOUBLE,
  `Valid` VARCHAR(10),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  UNIQUE KEY (`CardCode`, `ApplyDate`)
);

CREATE TABLE IF NOT EXISTS `CreditDeviceSetting2` (
  `UseYN` VARCHAR(10),
  `ServerIP` VARCHAR(100),
  `Port` VARCHAR(100),
  `COMPort` INT,
  `SignCOMPort` VARCHAR(100),
  `SignPad` VARCHAR(100),
  `DeviceNo` VARCHAR(50),
  `SerialNo` VARCHAR(50),
  `SignPadUseYN` VARCHAR(10),
  `OnlyCashYN` VARCHAR(10),
  `DummyYN` VARCHAR(10),
  `Seq` INT NOT NULL DEFAULT 1 PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS `CreditIcSetting` (
  `Valid` VARCHAR(10),
  `MacAddress` VARCHAR(255),
  `ComPort` INT,
  `PrintNew` VARCHAR(100),
  `PrintGubun` VARCHAR(20),
  `AppPrintMsg` TEXT,
  `Gubun` VARCHAR(20),
  `PrintCnt` INT,
  `SignCOMPort` VARCHAR(100),
  UNIQUE KEY (`MacAddress`)
);

CREATE TABLE IF NOT EXISTS `CrediticSetting2` (
  `MacAddress` VARCHAR(255),
  `ComPort` INT,
  `SiteCD` VARCHAR(100),
  `StoreCD` VARCHAR(100),
  `PrintGB` VARCHAR(20),
  `Valid` VARCHAR(10)
);

CREATE TABLE IF NOT EXISTS `CreditICSetting3` (
  `Valid` VARCHAR(10),
  `MacAddress` VARCHAR(255),
  `ComPort` INT,
  `CATID` VARCHAR(50),
  `PGCATID` VARCHAR(50),
  `AppPrintMsg` TEXT,
  UNIQUE KEY (`MacAddress`)
);

CREATE TABLE IF NOT EXISTS `CreditReceipt2` (
  `ConfirmNum` VARCHAR(50),
  `CardNumber` VARCHAR(100),
  `WorkGubun` VARCHAR(20),
  `Valid` VARCHAR(10),
  `ReceiptDate` VARCHAR(20),
  `ConfirmDate` VARCHAR(20),
  `ID` VARCHAR(50),
  `ConfirmTime` VARCHAR(20),
  `CreditReceiptID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `TradeDate` VARCHAR(20),
  `TotalAmount` DOUBLE,
  `ServiceGubun` VARCHAR(20),
  `CardName` VARCHAR(100),
  `TAX` VARCHAR(100),
  `ReturnMsg` TEXT,
  `ReceiptNote` TEXT,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `ReceiptID` VARCHAR(50),
  `TradeTime` VARCHAR(20),
  `CardInputType` VARCHAR(20),
  `HalbuMonth` VARCHAR(20),
  `Amount` DOUBLE,
  `OriReturn` VARCHAR(100),
  `CashBillType` VARCHAR(20),
  `DSCUsedYN` VARCHAR(10),
  `TaxFreeAmount` DOUBLE,
  `CardCode` VARCHAR(50),
  `OriCreditReceiptID` VARCHAR(50),
  `OriRequest` VARCHAR(100),
  `NoTaxFlag` VARCHAR(20),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `DeviceGubun` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `CreditReceiptRemote` (
  `MacNo` VARCHAR(50),
  `Result` TEXT,
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `Data` TEXT,
  `ID` VARCHAR(50),
  `ReceiptDate` VARCHAR(20),
  `TreatDate` VARCHAR(20),
  `ReceiptPrice` DOUBLE,
  `Type` VARCHAR(20),
  `ServiceGubun` VARCHAR(20),
  `CashBillType` VARCHAR(20),
  `CardInputType` VARCHAR(20),
  `CreditReceiptID` VARCHAR(50),
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `CreditRemote` (
  `CreditMacNo` VARCHAR(50),
  `MacNo` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `crm` (
  `ID` VARCHAR(50),
  `Result` TEXT,
  `ConfirmDate` VARCHAR(20),
  `Confirm` VARCHAR(100),
  `WritteDate` VARCHAR(20),
  `Gubun` VARCHAR(20),
  `Valid` VARCHAR(10)
);

CREATE TABLE IF NOT EXISTS `crmautoresult` (
  `CrmKey` VARCHAR(50),
  `ID` VARCHAR(50),
  `Type` VARCHAR(20),
  `DataKey` VARCHAR(50),
  `ApplyDate` VARCHAR(20),
  `WriteDate` VARCHAR(20),
  `ConfirmID` VARCHAR(50),
  `DoctorID` VARCHAR(50),
  UNIQUE KEY (`CrmKey`, `ID`, `DataKey`)
);

CREATE TABLE IF NOT EXISTS `CrmMemo` (
  `MemoDate` VARCHAR(20),
  `Memo` TEXT,
  `AddID` VARCHAR(50),
  `ID` VARCHAR(50),
  `Seq` INT,
  `Valid` VARCHAR(10),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `CrmNote` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `Gubun` VARCHAR(20),
  `Note` TEXT,
  `DisSeq` INT,
  `Valid` VARCHAR(10),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `CrmOption` (
  `CrmCode` VARCHAR(50),
  `CrmGrade` VARCHAR(100),
  `Point` DOUBLE,
  `Valid` VARCHAR(10),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `CrmPoint` (
  `PerPoint` DOUBLE,
  `MoneyPoint` DOUBLE,
  `PerMoneyPoint` DOUBLE,
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `CrmSetting` (
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `Gubun` VARCHAR(20),
  `Type` VARCHAR(20),
  `Title` VARCHAR(100),
  `UseToday` VARCHAR(20),
  `Days` INT,
  `Flag1` VARCHAR(100),
  `Doctors` VARCHAR(100),
  `Filter` TEXT,
  `Valid` VARCHAR(10),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `customersql` (
  `Valid` VARCHAR(10),
  `DisSeq` INT,
  `KeyID` VARCHAR(50),
  `SqlName` VARCHAR(100),
  `SqlDesc` TEXT,
  `FormName` VARCHAR(100),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  UNIQUE KEY (`KeyID`)
);

CREATE TABLE IF NOT EXISTS `DayOff` (
  `DoctorID` VARCHAR(50),
  `Type` VARCHAR(20),
  `StartDate` VARCHAR(20),
  `EndDate` VARCHAR(20),
  `StartTime` VARCHAR(20),
  `EndTime` VARCHAR(20),
  `Memo` TEXT,
  `Gubun` VARCHAR(20),
  `WB` VARCHAR(100),
  `DW` VARCHAR(100),
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `AppColor` VARCHAR(100),
  `FontColor` VARCHAR(100),
  `Valid` VARCHAR(10),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `DD` VARCHAR(100),
  `Week` VARCHAR(100),
  `LastDayYN` VARCHAR(10),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `DayoffColor` (
  `Code` VARCHAR(50),
  `Gubun` VARCHAR(20),
  `CodeName` VARCHAR(100),
  `Remark` TEXT,
  `Color` VARCHAR(100),
  `Valid` VARCHAR(10),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  UNIQUE KEY (`Code`, `Gubun`)
);

CREATE TABLE IF NOT EXISTS `DeskCashClose` (
  `CloseDate` VARCHAR(20),
  `CloseFlag` VARCHAR(10),
  `IOPrice` DOUBLE,
  `ClosePrice` DOUBLE,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `InitPrice` DOUBLE,
  `OutPrice` DOUBLE,
  `CloseMemo` TEXT,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  UNIQUE KEY (`CloseDate`)
);

CREATE TABLE IF NOT EXISTS `Doctor` (
  `Name` VARCHAR(100),
  `DoctorId` VARCHAR(50),
  `Valid` VARCHAR(10),
  `Gubun` VARCHAR(20),
  `WorkFlag` VARCHAR(20),
  `DefaultFlag` VARCHAR(10),
  `NurseYN` VARCHAR(10),
  `InputYN` VARCHAR(10),
  `EnterDate` VARCHAR(20),
  `RetireDate` VARCHAR(20),
  `JikinYN` VARCHAR(10),
  `JikinData` LONGBLOB,
  `LicenseNo` VARCHAR(50),
  `ManagerYN` VARCHAR(10),
  `ReceiptGroup` VARCHAR(100),
  `AssignedYN` VARCHAR(10),
  `ReceiptYN` VARCHAR(10),
  `TreatPlanYN` VARCHAR(10),
  `StatisticsDoctorYN` VARCHAR(10),
  `DocTargetYN` VARCHAR(10),
  `MemoYN` VARCHAR(10),
  `NurseSort` INT,
  `HappyCallYN` VARCHAR(10),
  `RecallYN` VARCHAR(10),
  `DocTargetYN2` VARCHAR(100),
  `CIDYN` VARCHAR(10) DEFAULT 'N',
  `CRMYN` VARCHAR(10) DEFAULT 'N',
  `SignDN` VARCHAR(100),
  `Kwa` VARCHAR(100),
  `StandardCode` VARCHAR(50),
  `EName` VARCHAR(100),
  `BirthDate` VARCHAR(20),
  `CellPhone` VARCHAR(100),
  `Gender` VARCHAR(10),
  `JikinPYN` VARCHAR(10),
  `Ssn` VARCHAR(100),
  `Addr1` VARCHAR(255),
  `Addr2` VARCHAR(255),
  `ZipCode` VARCHAR(50),
  `TelNo` VARCHAR(50),
  `CTelNo` VARCHAR(50),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `ChargeFlag` VARCHAR(20),
  `FullTimeFlag` VARCHAR(20),
  `JikinNM` VARCHAR(100),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `DoctorChoice` (
  `PCName` VARCHAR(100),
  `UserID` VARCHAR(50),
  `FormGubun` VARCHAR(20),
  `OrderBy` VARCHAR(100),
  `DoctorID` VARCHAR(50),
  `Choice` VARCHAR(10),
  `AddDate` DATETIME,
  `AddId` VARCHAR(50),
  `UpdDate` DATETIME,
  `UpdId` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `DoctorGroupChoice` (
  `SEQ` INT,
  `DoctorID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `Choice` VARCHAR(100),
  `OrderBy` VARCHAR(100),
  `GROUPNAME` VARCHAR(100),
  `AddDate` DATETIME,
  `AddId` VARCHAR(50),
  `UpdDate` DATETIME,
  `UpdId` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `Document` (
  `AddFileName` VARCHAR(100),
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `ID` VARCHAR(50),
  `IssueDate` VARCHAR(20),
  `DoctorID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `SignSeq` INT,
  `doctype` VARCHAR(20),
  `DocSeq` INT,
  `Age` INT,
  `Address` VARCHAR(255),
  `DxCode` VARCHAR(50),
  `DxName` VARCHAR(100),
  `DxGubun` VARCHAR(20),
  `BeginDate` VARCHAR(20),
  `Note` TEXT,
  `Bigo` VARCHAR(100),
  `Title1` VARCHAR(100),
  `Title2` VARCHAR(100),
  `Title3` VARCHAR(100),
  `Title4` VARCHAR(100),
  `Title5` VARCHAR(100),
  `Title6` VARCHAR(100),
  `Title7` VARCHAR(100),
  `Title8` VARCHAR(100),
  `Title9` VARCHAR(100),
  `Title10` VARCHAR(100),
  `StartTxDate` VARCHAR(20),
  `FromTreatTerm` VARCHAR(100),
  `ToTreatTerm` VARCHAR(100),
  `FirstTxDate` VARCHAR(20),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `ToothNo` VARCHAR(10),
  `ForeignPrint` VARCHAR(100),
  `DxCode2` VARCHAR(100),
  `DxName2` VARCHAR(100),
  `ToDate` VARCHAR(20),
  `ToothNo2` VARCHAR(100),
  `UseMethod` VARCHAR(100),
  `DxCode3` VARCHAR(100),
  `DxCode4` VARCHAR(100),
  `DxCode5` VARCHAR(100),
  `DxDiv1` VARCHAR(100),
  `DxDiv2` VARCHAR(100),
  `DxDiv3` VARCHAR(100),
  `DxDiv4` VARCHAR(100),
  `DxDiv5` VARCHAR(100),
  `DxDivName1` VARCHAR(100),
  `DxDivName2` VARCHAR(100),
  `DxDivName3` VARCHAR(100),
  `DxDivName4` VARCHAR(100),
  `DxDivName5` VARCHAR(100),
  `DoctorGubun` VARCHAR(20),
  `HospitalDate` VARCHAR(20),
  `leaveDate` VARCHAR(20),
  `DecodeDate` VARCHAR(20),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `YearSeq` VARCHAR(100),
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `Document2` (
  `FS00` TEXT,
  `FU00` TEXT,
  `FT00` TEXT,
  `JS00` TEXT,
  `JO00` TEXT,
  `FS01` TEXT,
  `FU01` TEXT,
  `FT01` TEXT,
  `JS01` TEXT,
  `JO01` TEXT,
  `FS02` TEXT,
  `FU02` TEXT,
  `FT02` TEXT,
  `JS02` TEXT,
  `JO02` TEXT,
  `FS03` TEXT,
  `FU03` TEXT,
  `FT03` TEXT,
  `JS03` TEXT,
  `JO03` TEXT,
  `FS04` TEXT,
  `FU04` TEXT,
  `FT04` TEXT,
  `JS04` TEXT,
  `JO04` TEXT,
  `FS05` TEXT,
  `FU05` TEXT,
  `FT05` TEXT,
  `JS05` TEXT,
  `JO05` TEXT,
  `FS06` TEXT,
  `FU06` TEXT,
  `FT06` TEXT,
  `JS06` TEXT,
  `JO06` TEXT,
  `FS07` TEXT,
  `FU07` TEXT,
  `FT07` TEXT,
  `JS07` TEXT,
  `JO07` TEXT,
  `FS08` TEXT,
  `FU08` TEXT,
  `FT08` TEXT,
  `JS08` TEXT,
  `JO08` TEXT,
  `FS09` TEXT,
  `FU09` TEXT,
  `FT09` TEXT,
  `JS09` TEXT,
  `JO09` TEXT,
  `FS10` TEXT,
  `FU10` TEXT,
  `FT10` TEXT,
  `JS10` TEXT,
  `JO10` TEXT,
  `FS11` TEXT,
  `FU11` TEXT,
  `FT11` TEXT,
  `JS11` TEXT,
  `JO11` TEXT,
  `FS12` TEXT,
  `FU12` TEXT,
  `FT12` TEXT,
  `JS12` TEXT,
  `JO12` TEXT,
  `FS13` TEXT,
  `FU13` TEXT,
  `FT13` TEXT,
  `JS13` TEXT,
  `JO13` TEXT,
  `FS14` TEXT,
  `FU14` TEXT,
  `FT14` TEXT,
  `JS14` TEXT,
  `JO14` TEXT,
  `FS15` TEXT,
  `FU15` TEXT,
  `FT15` TEXT,
  `JS15` TEXT,
  `JO15` TEXT,
  `FS16` TEXT,
  `FU16` TEXT,
  `FT16` TEXT,
  `JS16` TEXT,
  `JO16` TEXT,
  `FS17` TEXT,
  `FU17` TEXT,
  `FT17` TEXT,
  `JS17` TEXT,
  `JO17` TEXT,
  `FS18` TEXT,
  `FU18` TEXT,
  `FT18` TEXT,
  `JS18` TEXT,
  `JO18` TEXT,
  `FS19` TEXT,
  `FU19` TEXT,
  `FT19` TEXT,
  `JS19` TEXT,
  `JO19` TEXT,
  `FS20` TEXT,
  `FU20` TEXT,
  `FT20` TEXT,
  `JS20` TEXT,
  `JO20` TEXT,
  `FS21` TEXT,
  `FU21` TEXT,
  `FT21` TEXT,
  `JS21` TEXT,
  `JO21` TEXT,
  `FS22` TEXT,
  `FU22` TEXT,
  `FT22` TEXT,
  `JS22` TEXT,
  `JO22` TEXT,
  `FS23` TEXT,
  `FU23` TEXT,
  `FT23` TEXT,
  `JS23` TEXT,
  `JO23` TEXT,
  `FS24` TEXT,
  `FU24` TEXT,
  `FT24` TEXT,
  `JS24` TEXT,
  `JO24` TEXT,
  `FS25` TEXT,
  `FU25` TEXT,
  `FT25` TEXT,
  `JS25` TEXT,
  `JO25` TEXT,
  `FS26` TEXT,
  `FU26` TEXT,
  `FT26` TEXT,
  `JS26` TEXT,
  `JO26` TEXT,
  `FS27` TEXT,
  `FU27` TEXT,
  `FT27` TEXT,
  `JS27` TEXT,
  `JO27` TEXT,
  `PrintDate` VARCHAR(20),
  `ReceiptNo` VARCHAR(50),
  `ChkEngPrint` TEXT,
  `TreatDateF` TEXT,
  `TreatDateT` TEXT,
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `ID` VARCHAR(50),
  `TreatDept` TEXT,
  `PaientGubun` VARCHAR(20),
  `TotalFee` DOUBLE,
  `SelfFee` DOUBLE,
  `AlreadyFee` DOUBLE,
  `RealFee` DOUBLE,
  `CardFee` DOUBLE,
  `CashReceiptFee` DOUBLE,
  `CashFee` DOUBLE,
  `VatFee` DOUBLE,
  `DefaultFee` DOUBLE,
  `CashReceiptNo` VARCHAR(50),
  `CashReceiptApprove` TEXT,
  `ChkTreatYa` TEXT,
  `ChkTreatSelect` TEXT,
  `ChkClinicKind` VARCHAR(20),
  `Et01Title` TEXT,
  `Et02Title` TEXT,
  `Et03Title` TEXT,
  `PatientMemo` TEXT,
  `DoctorID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `Document3` (
  `SEQ` INT,
  `ID` VARCHAR(50),
  `PrintDate` VARCHAR(20),
  `TreatDate` VARCHAR(20),
  `TotalPrice` DOUBLE,
  `Valid` VARCHAR(10),
  `CopPrice` DOUBLE,
  `PatientPrice` DOUBLE,
  `InsuPrice` DOUBLE,
  `NonInsuPrice` DOUBLE,
  `ReceiptPrice` DOUBLE,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `Document4` (
  `SEQ` INT,
  `Id` VARCHAR(50),
  `PrintDate` VARCHAR(20),
  `Sort` INT,
  `TreatDate` VARCHAR(20),
  `ItemsCode` VARCHAR(50),
  `ItemsName` VARCHAR(100),
  `Gubun` VARCHAR(20),
  `Count` DECIMAL(18,2),
  `Days` INT,
  `UnitPrice` DOUBLE,
  `SumPrice` DOUBLE,
  `SelfPrice` DOUBLE,
  `UnionPrice` DOUBLE,
  `AllSelfPrice` DOUBLE,
  `NonInsPrice` DOUBLE,
  `PatientGubun` VARCHAR(20),
  `Memo` TEXT,
  `Valid` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `SubName` VARCHAR(100),
  `Relation` VARCHAR(100),
  `AllUnderFlag` VARCHAR(20),
  `UseMethod` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `DrugIO` (
  `DrugCode` VARCHAR(50),
  `BuyDate` VARCHAR(20),
  `StorageNo` VARCHAR(50),
  `DrugName` VARCHAR(100),
  `MinUnitAmount` DOUBLE,
  `UnitAmount` DOUBLE,
  `ReportType` VARCHAR(20),
  `Confirm` VARCHAR(100),
  `ComStorageNo` VARCHAR(50),
  `ProductCode` VARCHAR(50),
  `MakeNum` VARCHAR(50),
  `DrugSerialNum` VARCHAR(50),
  `Unit` VARCHAR(50),
  `MinUnit` VARCHAR(100),
  `ProMinUnitAmount` DOUBLE,
  `TotalUnitAmount` DOUBLE,
  `ExpirationDate` VARCHAR(20),
  `Note` TEXT,
  `ReportSeq` VARCHAR(50),
  `RefReportSeq` VARCHAR(50),
  `ReportLineSeq` VARCHAR(50),
  `MakeFileDate` VARCHAR(20),
  `FilePath` TEXT,
  `Valid` VARCHAR(10),
  `CompanyCode` VARCHAR(50),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `DrugNotifySeq` (
  `ReportSeq` INT,
  `MakeDate` VARCHAR(20),
  `ReportCode` VARCHAR(50),
  `ReportType` VARCHAR(20),
  UNIQUE KEY (`MakeDate`, `ReportCode`, `ReportType`)
);

CREATE TABLE IF NOT EXISTS `DrugPatient` (
  `DrugCode` VARCHAR(50),
  `PrescribeDate` VARCHAR(20),
  `ReportSeq` VARCHAR(50),
  `RefReportSeq` VARCHAR(50),
  `ReportType` VARCHAR(20),
  `Valid` VARCHAR(10),
  `PatientID` VARCHAR(50),
  `ReportLineSeq` VARCHAR(50),
  `MakeNum` VARCHAR(50),
  `DrugSerialNum` VARCHAR(50),
  `Note` TEXT,
  `DoctorID` VARCHAR(50),
  `DCode` VARCHAR(50),
  `MakeFileDate` VARCHAR(20),
  `StorageNo` VARCHAR(50),
  `ProductCode` VARCHAR(50),
  `MinUnit` VARCHAR(100),
  `UnitAmount` DOUBLE,
  `Unit` VARCHAR(50),
  `DrugName` VARCHAR(100),
  `ProMinUnitAmount` DOUBLE,
  `TotalUnitAmount` DOUBLE,
  `ExpirationDate` VARCHAR(20),
  `TotalCount` INT,
  `OneTimeMediDose` VARCHAR(100),
  `Count` DECIMAL(18,2),
  `Days` INT,
  `DisuseAmount` DOUBLE,
  `DisuseUnit` VARCHAR(100),
  `FilePath` TEXT,
  `Confirm` VARCHAR(100),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `DurDisease` (
  `ID` VARCHAR(50),
  `DurDate` VARCHAR(20),
  `Valid` VARCHAR(10),
  `Message` TEXT,
  `Notice` VARCHAR(100),
  UNIQUE KEY (`ID`, `DurDate`)
);

CREATE TABLE IF NOT EXISTS `Equipments` (
  `Dpi_X` VARCHAR(100),
  `Dpi_Y` VARCHAR(100),
  `Image_Type_ID` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `EtcCode` (
  `Code` VARCHAR(50),
  `CodeName` VARCHAR(100),
  `Desc1` VARCHAR(100),
  `Desc2` VARCHAR(100),
  `Desc3` VARCHAR(100),
  `Desc4` VARCHAR(100),
  `Desc5` VARCHAR(100),
  `Desc6` VARCHAR(100),
  `SystemID` VARCHAR(50),
  `CodeKind` VARCHAR(20),
  `UnUseYn` VARCHAR(10),
  `DisSeq` INT,
  `Valid` VARCHAR(10),
  `AddId` VARCHAR(50),
  `UserContorlCode` VARCHAR(50),
  `Desc7` VARCHAR(100),
  `ShortName` VARCHAR(100),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `Name` VARCHAR(100),
  `RealPriceExceptGubun` VARCHAR(20),
  `QRCodeFlag` VARCHAR(20),
  UNIQUE KEY (`SystemID`, `CodeKind`, `Code`)
);

CREATE TABLE IF NOT EXISTS `EtcReceipt` (
  `EtcSubject` VARCHAR(100),
  `Valid` VARCHAR(10),
  `InOutGubun` VARCHAR(20),
  `EtcDate` VARCHAR(20),
  `DoctorId` VARCHAR(50),
  `EtcCust` VARCHAR(100),
  `EtcDesc` TEXT,
  `CashPrice` DOUBLE,
  `CardPrice` DOUBLE,
  `OnlinePrice` DOUBLE,
  `DonePrice` DOUBLE,
  `DeskCashFlag` VARCHAR(20),
  `EtcSlip` VARCHAR(100),
  `EtcMemo` TEXT,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `EtcID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `EtcSubjectCode` (
  `SubjectCode` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `SubjectName` VARCHAR(100),
  `InOutGubun` VARCHAR(20),
  `UnUseFlag` VARCHAR(20),
  `Valid` VARCHAR(10),
  `InOrdby` INT,
  `OutOrdby` INT,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `ExcNonTreatReport` (
  `TreatDate` VARCHAR(20),
  `Seq` INT,
  `ID` VARCHAR(50),
  `Code` VARCHAR(50),
  `ItemsCode` VARCHAR(50),
  `Price` DOUBLE,
  `C34` INT,
  `TreatID` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F010_1` (
  `ApplyCode` VARCHAR(50),
  `AcceptanceDate` VARCHAR(20),
  `Reference` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `F010_2` (
  `RequestDiv` VARCHAR(20),
  `AcceptanceDate` VARCHAR(20),
  `Div` VARCHAR(20),
  `AcceptanceNum` VARCHAR(50),
  `InsuredClassDiv` VARCHAR(20),
  `DemandNum` VARCHAR(50),
  `ClinicMark` VARCHAR(100),
  `AcceptanceDiv` VARCHAR(20),
  `DemandCount` INT,
  `DemandAmount` DOUBLE,
  `TreatYearMonth` VARCHAR(20),
  `DemandDiv` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `F010_3` (
  `RequestDiv` VARCHAR(20),
  `AcceptanceDate` VARCHAR(20),
  `DemandNum` VARCHAR(50),
  `DetailsSerialNum` VARCHAR(50),
  `ReturnReasonCode` VARCHAR(50),
  `Note` TEXT
);

CREATE TABLE IF NOT EXISTS `F020_1` (
  `DemandNum` VARCHAR(50),
  `JudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `ImformDate` VARCHAR(20),
  `Reference` VARCHAR(100),
  `BundleNum` VARCHAR(50),
  `ApplyCode` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `F020_2` (
  `DetailsSerialNum` VARCHAR(50),
  `PatientName` VARCHAR(100),
  `hiraFirstHospiDate` VARCHAR(20),
  `DemandFee` DOUBLE,
  `hiraDeclarDecidedFee` DOUBLE,
  `hiraAdjustAmountI` VARCHAR(100),
  `hiraAdjustAmountII` VARCHAR(100),
  `WorkplaceMark` VARCHAR(100),
  `CertificateNum` VARCHAR(50),
  `DutyInjuryDiv` VARCHAR(20),
  `SelfFeeRefund` VARCHAR(100),
  `SelfAdditionalFee` DOUBLE,
  `hiraMediPayCostAmount` DOUBLE,
  `hiraSelfFee` DOUBLE,
  `hiraPublicCorpFee` DOUBLE,
  `hiraFirstTreatCount` INT,
  `hiraFirstTreatAdditionalCount` INT,
  `hiraRetreatCount` INT,
  `hiraRetreatAdditionalCount` INT,
  `hiraTotalHospitalizedDays` INT,
  `hiraPrescriptionCount` INT,
  `MedicineMaxDiffAmount` DOUBLE,
  `SujinMediPayCostAmount` DOUBLE,
  `hiraMedicineMaxDiffAmount` DOUBLE,
  `hiraSujinMediPayCostAmount` DOUBLE,
  `DisabledPersionEquipAmount` DOUBLE,
  `hiraDisabledPersionEquipAmount` DOUBLE,
  `AidFee` DOUBLE,
  `hiraAidFee` DOUBLE,
  `SelfUnderRefund` VARCHAR(100),
  `SetOffRefund` VARCHAR(100),
  `AllUnderSelfAdditionalFee` DOUBLE,
  `SetOffSelfAdditionalFee` DOUBLE,
  `AllUnderAmount` DOUBLE,
  `AllUnderSelfAmount` DOUBLE,
  `AllUnderUnionAmount` DOUBLE,
  `AllUnderVeteransAmount` DOUBLE,
  `hiraAllUnderAmount` DOUBLE,
  `hiraAllUnderSelfAmount` DOUBLE,
  `hiraAllUnderUnionAmount` DOUBLE,
  `hiraAllUnderVereransAmount` DOUBLE,
  `AcceptanceNum` VARCHAR(50),
  `BundleNum` VARCHAR(50),
  `hiraDetailsPerDayNote` TEXT,
  `JudgeNum` VARCHAR(50),
  `DemandNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F020_3` (
  `Rownum` VARCHAR(50),
  `AdjustReason` TEXT,
  `UnableJudgeReasonCode` VARCHAR(50),
  `AdjustDetailReason` TEXT,
  `JudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `DetailsSerialNum` VARCHAR(50),
  `OneTwoDiv` VARCHAR(20),
  `Code` VARCHAR(50),
  `AdjustAmount` DOUBLE,
  `BundleNum` VARCHAR(50),
  `UnitCost` DOUBLE,
  `OneDayMediDose` VARCHAR(100),
  `TotalMediDose` VARCHAR(100),
  `OneTimeMediApprovalDose` VARCHAR(100),
  `MaxAmount` DOUBLE,
  `MedicineMaxDiffAdjustAmount` DOUBLE,
  `Note` TEXT,
  `DemandNum` VARCHAR(50),
  `PatientName` VARCHAR(100),
  `hiraFirstHospiDate` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `F020_4` (
  `JudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `ItemsDiv` VARCHAR(20),
  `TotalCount` INT,
  `MediPayCostAmountSum` DOUBLE,
  `AdjustAmountSum` DOUBLE,
  `hiraItemsDiv` VARCHAR(20),
  `hiraTotalCount` INT,
  `hiraDemandFeeSum` DOUBLE,
  `hiraSelfFeeSum` DOUBLE,
  `hiraMediPayCostAmountSum` DOUBLE,
  `hiraSujinMediPayCostAmountSum` DOUBLE,
  `hiraPublicCorpFeeSum` DOUBLE,
  `hiraDeclarDecidedFeeSum` DOUBLE,
  `hiraSelfFeeRefundSum` DOUBLE,
  `hiraSelfAdditionalFeeSum` DOUBLE,
  `hiraMedicineMaxDiffSum` DOUBLE,
  `hiraDisabledPersionEquipSum` DOUBLE,
  `hiraAllSelfAmountSum` DOUBLE,
  `hiraAllUnderSelfFeeRefundSum` DOUBLE,
  `hiraSetOffRefoundSum` DOUBLE,
  `hiraAllUnderSelfAdditionalFeeSum` DOUBLE,
  `hiraSetOffAdditionalFeeSum` DOUBLE,
  `hiraAllUnderAmountSum` DOUBLE,
  `hiraAllUnderSelfAmountSum` DOUBLE,
  `hiraAllUnderUnionAmountSum` DOUBLE,
  `BundleNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `f020_6` (
  `RowNum` VARCHAR(50),
  `PrescriptionGrantNum` VARCHAR(50),
  `AdjustCount` INT,
  `AdjustReason` TEXT,
  `Note` TEXT,
  `DetailsSerialNum` VARCHAR(50),
  `JudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F020_7` (
  `DifferenceIndex` VARCHAR(100),
  `TotalTreatCount` INT,
  `TreatDays` INT,
  `DoctorCount` INT,
  `TotalTreatFee` DOUBLE,
  `TreatFeeSubtraction` VARCHAR(100),
  `JudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `BundleNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `f020_8` (
  `JudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `CountChange` VARCHAR(100),
  `TotalCountChange` VARCHAR(100),
  `SelfRateChangePrice` DOUBLE,
  `Note` TEXT,
  `PatientName` VARCHAR(100),
  `RowNum` VARCHAR(50),
  `SelfRateChangeReason` TEXT,
  `Code` VARCHAR(50),
  `Price` DOUBLE,
  `OneTimeMediChange` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `f020_9` (
  `RowNum` VARCHAR(50),
  `PresId` INT,
  `SelfRateChangeCount` INT,
  `SelfRateChangeReason` TEXT,
  `Note` TEXT,
  `JudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F040_1` (
  `VersionDiv` VARCHAR(20),
  `ExactCalcInformDate` VARCHAR(20),
  `PatientName` VARCHAR(100),
  `ExactCalcJudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `BillSerialNum` VARCHAR(50),
  `InsuredClassDiv` VARCHAR(20),
  `ApplyCode` VARCHAR(20),
  `JudgeNum` VARCHAR(50),
  `SerialNum` VARCHAR(50),
  `DemandNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F040_2` (
  `SelfFeeRefundSum` DOUBLE,
  `SelfAdditionalFeeSum` DOUBLE,
  `MediPayCostAmountSum` DOUBLE,
  `SelfFeeSum` DOUBLE,
  `AidFeeSum` DOUBLE,
  `SelfExcessFeeSum` DOUBLE,
  `SelfExcessFeeBalanceSum` DOUBLE,
  `InsuredFeeSum` DOUBLE,
  `ExploitDemandFeeSum` DOUBLE,
  `DeclarDecidedFeeSum` DOUBLE,
  `SendCheckupDirectFeeSum` DOUBLE,
  `TotalCount` INT,
  `DifferenceIndex` VARCHAR(100),
  `TreatCount` INT,
  `TreatDays` INT,
  `DoctorCount` INT,
  `DisabledPersionEquipAmountSum` DOUBLE,
  `MedicineMaxDiffSum` DOUBLE,
  `SujinMediPayCostAmountSum` DOUBLE,
  `AllSelfAmountSum` DOUBLE,
  `SelfUnderRefund` VARCHAR(100),
  `SetOffRefund` VARCHAR(100),
  `AllUnderSelfAdditionalFee` DOUBLE,
  `SetOffSelfAdditionalFee` DOUBLE,
  `AllUnderAmount` DOUBLE,
  `AllUnderSelfAmount` DOUBLE,
  `AllUnderUnionAmount` DOUBLE,
  `AllUnderVeteransAmount` DOUBLE,
  `AcceptanceNum` VARCHAR(50),
  `hiraSelfFeeRefundSum` DOUBLE,
  `hiraSelfAdditionalFeeSum` DOUBLE,
  `hiraMediPayCostAmountSum` DOUBLE,
  `hiraSelfFeeSum` DOUBLE,
  `hiraAidFeeSum` DOUBLE,
  `hiraSelfExcessFeeSum` DOUBLE,
  `hiraSelfExcessFeeBalanceSum` DOUBLE,
  `hiraInsuredFeeSum` DOUBLE,
  `hiraDeclarDecidedFeeSum` DOUBLE,
  `hiraSendCheckupDirectFeeSum` DOUBLE,
  `hiraDecidedBalanceSum` DOUBLE,
  `hiraTotalCount` INT,
  `hiraTreatFeeSubtraction` VARCHAR(100),
  `hiraDifferenceIndexDecidedBalance` DOUBLE,
  `hiraDifferenceIndex` VARCHAR(100),
  `hiraTreatCount` INT,
  `hiraTreatDays` INT,
  `hiraDoctorCount` INT,
  `hiraTreatFee` DOUBLE,
  `hiraDisabledPersionEquipAmountSum` DOUBLE,
  `hiraMedicineMaxDiffSum` DOUBLE,
  `hiraSujinMediPayCostAmountSum` DOUBLE,
  `hiraMedicineMaxDiffAdjustSum` DOUBLE,
  `hiraAllSelfAmountSum` DOUBLE,
  `hiraSelfUnderRefund` VARCHAR(100),
  `hiraSetOffRefund` VARCHAR(100),
  `hiraAllUnderSelfAdditionalFee` DOUBLE,
  `hiraSetOffSelfAdditionalFee` DOUBLE,
  `hiraAllUnderAmount` DOUBLE,
  `hiraAllUnderSelfAmount` DOUBLE,
  `hiraAllUnderUnionAmount` DOUBLE,
  `hiraAllUnderVereransAmount` DOUBLE,
  `ExactCalcInformDate` VARCHAR(20),
  `ExactCalcChargeDept` VARCHAR(100),
  `ExactCalcChargeParty` VARCHAR(100),
  `ExactCalcChargeName` VARCHAR(100),
  `ExactCalcPhoneNum` VARCHAR(50),
  `ExactCalcBusinessCode` VARCHAR(50),
  `ExactCalcBusinessName` VARCHAR(100),
  `ExactCalcResultApprovalFeeSum` DOUBLE,
  `ExactCalcResultApprovalTotalCount` INT,
  `Reference` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `F040_3` (
  `DutyInjuryDiv` VARCHAR(20),
  `ParticularMark` VARCHAR(100),
  `FirstTreatCount` INT,
  `FirstTreatAdditionalCount` INT,
  `RetreatCount` INT,
  `RetreatAdditionalCount` INT,
  `TotalHospitalizedDays` INT,
  `MediPayDays` INT,
  `PrescriptionCount` INT,
  `SelfFeeRefund` VARCHAR(100),
  `SelfAdditionalFee` DOUBLE,
  `FirstTreatFee` DOUBLE,
  `RetreatFee` DOUBLE,
  `MediPayCostAmount` DOUBLE,
  `SpecialEquipAmount` DOUBLE,
  `HundredSelfFeeAmount` DOUBLE,
  `NonPayAmount` DOUBLE,
  `SelfFee` DOUBLE,
  `AidFee` DOUBLE,
  `SelfExcessFee` DOUBLE,
  `SelfExcessFeeBalance` DOUBLE,
  `InsuredFee` DOUBLE,
  `TreatFeeAmount` DOUBLE,
  `ExploitDemandFee` DOUBLE,
  `DecidedFee` DOUBLE,
  `DisabledPersionEquipAmount` DOUBLE,
  `MedicineMaxDiffAmount` DOUBLE,
  `SujinMediPayCostAmount` DOUBLE,
  `SpecialMaterialSum` DOUBLE,
  `AllSelfAmount` DOUBLE,
  `SelfUnderRefund` VARCHAR(100),
  `SetOffRefund` VARCHAR(100),
  `AllUnderSelfAdditionalFee` DOUBLE,
  `SetOffSelfAdditionalFee` DOUBLE,
  `AllUnderAmount` DOUBLE,
  `AllUnderSelfAmount` DOUBLE,
  `AllUnderUnionAmount` DOUBLE,
  `AllUnderVeteransAmount` DOUBLE,
  `AcceptanceNum` VARCHAR(50),
  `DetailsSerialNum` VARCHAR(50),
  `hiraDutyInjuryDiv` VARCHAR(20),
  `hiraParticularMark` VARCHAR(100),
  `hiraFirstTreatCount` INT,
  `hiraFirstTreatAdditionalCount` INT,
  `hiraRetreatCount` INT,
  `hiraRetreatAdditionalCount` INT,
  `hiraTotalHospitalizedDays` INT,
  `hiraMediPayDays` INT,
  `hiraPrescriptionCount` INT,
  `hiraSelfFeeRefund` VARCHAR(100),
  `hiraSelfAdditionalFee` DOUBLE,
  `hiraFirstTreatFee` DOUBLE,
  `hiraRetreatFee` DOUBLE,
  `hiraMediPayCostAmount` DOUBLE,
  `hiraSpecialEquipAmount` DOUBLE,
  `hiraHundredSelfFeeAmount` DOUBLE,
  `hiraNonPayAmount` DOUBLE,
  `hiraSelfFee` DOUBLE,
  `hiraAidFee` DOUBLE,
  `hiraSelfExcessFee` DOUBLE,
  `hiraSelfExcessFeeBalance` DOUBLE,
  `hiraInsuredFee` DOUBLE,
  `hiraTreatFeeAmount` DOUBLE,
  `hiraExploitFee` DOUBLE,
  `hiraDecidedFee` DOUBLE,
  `hiraDecidedBalance` DOUBLE,
  `hiraSpecialMaterialSum` DOUBLE,
  `hiraAllSelfAmount` DOUBLE,
  `hiraDisabledPersionEquipAmount` DOUBLE,
  `hiraMedicineMaxDiffAmount` DOUBLE,
  `hiraSujinMediPayCostAmount` DOUBLE,
  `hiraSelfUnderRefund` VARCHAR(100),
  `hiraSetOffRefund` VARCHAR(100),
  `hiraAllUnderSelfAdditionalFee` DOUBLE,
  `hiraSetOffSelfAdditionalFee` DOUBLE,
  `hiraAllUnderAmount` DOUBLE,
  `hiraAllUnderSelfAmount` DOUBLE,
  `hiraAllUnderUnionAmount` DOUBLE,
  `hiraAllUnderVereransAmount` DOUBLE,
  `hiraDetailsPerDayNote` TEXT,
  `PatientName` VARCHAR(100),
  `ExactCalcNum` VARCHAR(50),
  `ExactSerialNum` VARCHAR(50),
  `WorkplaceMark` VARCHAR(100),
  `Div` VARCHAR(20),
  `CertificateNum` VARCHAR(50),
  `FirstHospiDate` VARCHAR(20),
  `DiseaseClassificationMark` VARCHAR(100),
  `FixedSum` VARCHAR(20),
  `ExactCalcInformDate` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `F040_4` (
  `RowNum` VARCHAR(50),
  `AdjustReason` TEXT,
  `AdjustDetailReason` TEXT,
  `Code` VARCHAR(50),
  `OneDayMediDose` VARCHAR(100),
  `TotalMediDose` VARCHAR(100),
  `OneTimeMediApprovalDose` VARCHAR(100),
  `RelationBasis` VARCHAR(100),
  `hiraAdjustReason` TEXT,
  `hiraAdjustDetailReason` TEXT,
  `hiraCode` VARCHAR(50),
  `hiraOneDayMediDose` VARCHAR(100),
  `hiraTotalMediDose` VARCHAR(100),
  `hiraOneTimeMediApprovalDose` VARCHAR(100),
  `hiraExactDeclarDecidedDayNote` TEXT,
  `ApprovalAmount` DOUBLE,
  `AdjustAmount` DOUBLE,
  `UnitCost` DOUBLE,
  `MaxAmount` DOUBLE,
  `MedicineMaxDiffAcceptAmount` DOUBLE,
  `MedicineMaxDiffAdjustAmount` DOUBLE,
  `ClauseNumber` VARCHAR(100),
  `AcceptanceNum` VARCHAR(50),
  `DetailsSerialNum` VARCHAR(50),
  `ExactCalcJudgeNum` VARCHAR(50),
  `ExactCalcInformDate` VARCHAR(20),
  `BillSerialNum` VARCHAR(50),
  `hiraUnitCost` DOUBLE,
  `hiraApprovalAmount` DOUBLE,
  `hiraAdjustAmount` DOUBLE,
  `hiraMaxAmount` DOUBLE,
  `hiraMedicineMaxDiffAcceptAmount` DOUBLE,
  `hiraMedicineMaxDiffAdjustAmount` DOUBLE
);

CREATE TABLE IF NOT EXISTS `F040_6` (
  `RowNum` VARCHAR(50),
  `SelfRateChangeReason` TEXT,
  `ClauseNum` VARCHAR(50),
  `Code` VARCHAR(50),
  `Price` DOUBLE,
  `OneTimeMediChange` VARCHAR(100),
  `CountChange` VARCHAR(100),
  `TotalCountChange` VARCHAR(100),
  `SelfRateChangePrice` DOUBLE,
  `AcceptanceNum` VARCHAR(50),
  `DetailsSerialNum` VARCHAR(50),
  `hiraSelfRateChangeReason` TEXT,
  `hiraClauseNum` VARCHAR(50),
  `hiraCode` VARCHAR(50),
  `hiraPrice` DOUBLE,
  `hiraOneTimeMediChange` VARCHAR(100),
  `hiraCountChange` VARCHAR(100),
  `hiraTotalCountChange` VARCHAR(100),
  `hiraSelfRateChangePrice` DOUBLE,
  `Note` TEXT,
  `ExactCalcJudgeNum` VARCHAR(50),
  `ExactCalcInformDate` VARCHAR(20),
  `BillSerialNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F050_1` (
  `AcceptanceNum` VARCHAR(50),
  `ApplyCode` VARCHAR(50),
  `BillSerialNum` VARCHAR(50),
  `DemandNum` VARCHAR(50),
  `ExactCalcInformDate` VARCHAR(20),
  `ExactCalcInformNum` VARCHAR(50),
  `ExactCalcJudgeNum` VARCHAR(50),
  `ImformDate` VARCHAR(20),
  `InformDate` VARCHAR(20),
  `InsuredClassDiv` VARCHAR(20),
  `JudgeNum` VARCHAR(50),
  `Reference` VARCHAR(100),
  `SerialNum` VARCHAR(50),
  `VersionDiv` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `F050_2` (
  `ExactCalcInformDate` VARCHAR(20),
  `ExactCalcChargeDept` VARCHAR(100),
  `ExactCalcChargeParty` VARCHAR(100),
  `ExactCalcChargeName` VARCHAR(100),
  `ExactCalcPhoneNum` VARCHAR(50),
  `ExactCalcBusinessCode` VARCHAR(50),
  `ExactCalcBusinessName` VARCHAR(100),
  `ExactCalcResultApprovalFeeSum` DOUBLE,
  `ExactCalcResultApprovalTotalCount` INT,
  `Reference` VARCHAR(100),
  `hiraMedicineMaxDiffAdjustSum` DOUBLE,
  `AcceptanceNum` VARCHAR(50),
  `SelfFeeRefundSumas` VARCHAR(100),
  `SelfAdditionalFeeSumas` VARCHAR(100),
  `MediPayCostAmountSumas` VARCHAR(100),
  `SelfFeeSumas` VARCHAR(100),
  `ActingPaymentSumas` VARCHAR(100),
  `DisabledMedicalFeeSumas` VARCHAR(100),
  `GuaranteeClinicFeeSumas` VARCHAR(100),
  `ExploitDemandFeeSumas` VARCHAR(100),
  `DeclarDecidedFeeSumas` VARCHAR(100),
  `TreatFeeAmountSumas` VARCHAR(100),
  `SendCheckupDirectFeeSumas` VARCHAR(100),
  `SupplyDemandRightCountSumas` VARCHAR(100),
  `TotalCountas` VARCHAR(100),
  `MedicineMaxDiffSum` DOUBLE,
  `SujinMediPayCostAmountSum` DOUBLE,
  `AllSelfAmountSum` DOUBLE,
  `SelfUnderRefund` VARCHAR(100),
  `SetOffRefund` VARCHAR(100),
  `AllUnderSelfAdditionalFee` DOUBLE,
  `SetOffSelfAdditionalFee` DOUBLE,
  `AllUnderAmount` DOUBLE,
  `AllUnderSelfAmount` DOUBLE,
  `AllUnderUnionAmount` DOUBLE,
  `AllUnderVeteransAmount` DOUBLE,
  `hiraSelfFeeRefundSumas` VARCHAR(100),
  `hiraSelfAdditionalFeeSumas` VARCHAR(100),
  `hiraMediPayCostAmountSumas` VARCHAR(100),
  `hiraSelfFeeSumas` VARCHAR(100),
  `hiraActingPaymentSumas` VARCHAR(100),
  `hiraDisabledMedicalFeeSumas` VARCHAR(100),
  `hiraGuaranteeClinicFeeSumas` VARCHAR(100),
  `hiraExploitFeeSumas` VARCHAR(100),
  `hiraDeclarDecidedFeeSumas` VARCHAR(100),
  `hiraTreatFeeAmountSumas` VARCHAR(100),
  `hiraSendCheckupDirectFeeSumas` VARCHAR(100),
  `hiraSupplyDemandRightCountSumas` VARCHAR(100),
  `hiraDecidedBalanceSumas` VARCHAR(100),
  `hiraTotalCountas` VARCHAR(100),
  `hiraMedicineMaxDiffSum` DOUBLE,
  `hiraSujinMediPayCostAmountSum` DOUBLE,
  `hiraAllSelfAmountSum` DOUBLE,
  `hiraSelfUnderRefund` VARCHAR(100),
  `hiraSetOffRefund` VARCHAR(100),
  `hiraAllUnderSelfAdditionalFee` DOUBLE,
  `hiraSetOffSelfAdditionalFee` DOUBLE,
  `hiraAllUnderAmount` DOUBLE,
  `hiraAllUnderSelfAmount` DOUBLE,
  `hiraAllUnderUnionAmount` DOUBLE,
  `hiraAllUnderVereransAmount` DOUBLE,
  `ExactCalcNum` VARCHAR(50),
  `ExactCalcInformNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F050_3` (
  `DutyInjuryDiv` VARCHAR(20),
  `SelfFeeDivCode` VARCHAR(50),
  `ParticularMark` VARCHAR(100),
  `TotalHospitalizedDays` INT,
  `MediPayDays` INT,
  `PrescriptionCount` INT,
  `DirectPrescriptionCount` INT,
  `SelfFeeRefund` VARCHAR(100),
  `SelfAdditionalFee` DOUBLE,
  `SpecialEquipAmount` DOUBLE,
  `HundredSelfFeeAmount` DOUBLE,
  `NonPayAmount` DOUBLE,
  `MediPayCostAmount` DOUBLE,
  `SelfFee` DOUBLE,
  `SubstituteFee` DOUBLE,
  `DisabledMedicalFee` DOUBLE,
  `GuaranteeClinicFee` DOUBLE,
  `TreatFeeAmount` DOUBLE,
  `ExploitDemandFee` DOUBLE,
  `DecidedFee` DOUBLE,
  `SendCheckupDirectFee` DOUBLE,
  `MedicineMaxDiffAmount` DOUBLE,
  `SujinMediPayCostAmount` DOUBLE,
  `AllSelfAmount` DOUBLE,
  `SelfUnderRefund` VARCHAR(100),
  `SetOffRefund` VARCHAR(100),
  `AllUnderSelfAdditionalFee` DOUBLE,
  `SetOffSelfAdditionalFee` DOUBLE,
  `AllUnderAmount` DOUBLE,
  `AllUnderSelfAmount` DOUBLE,
  `AllUnderUnionAmount` DOUBLE,
  `AllUnderVeteransAmount` DOUBLE,
  `AcceptanceNum` VARCHAR(50),
  `DetailsSerialNum` VARCHAR(50),
  `hiraDutyInjuryDiv` VARCHAR(20),
  `공상등구분` VARCHAR(100),
  `hiraSelfFeeDivCode` VARCHAR(50),
  `본인부담구분코드` VARCHAR(100),
  `hiraParticularMark` VARCHAR(100),
  `특정기호` VARCHAR(100),
  `hiraTotalHospitalizedDays` INT,
  `내원일수` VARCHAR(100),
  `hiraMediPayDays` INT,
  `요양급여일수` VARCHAR(100),
  `hiraPrescriptionCount` INT,
  `처방횟수` VARCHAR(100),
  `hiraDirectPrescriptionCount` INT,
  `직접조제횟수` VARCHAR(100),
  `hiraSelfFeeRefund` VARCHAR(100),
  `hiraSelfAdditionalFee` DOUBLE,
  `hiraSpecialEquipAmount` DOUBLE,
  `hiraHundredSelfFeeAmount` DOUBLE,
  `hiraNonPayAmount` DOUBLE,
  `hiraMediPayCostAmount` DOUBLE,
  `hiraSelfFee` DOUBLE,
  `hiraSubstituteFee` DOUBLE,
  `hiraDisabledMedicalFee` DOUBLE,
  `hiraGuaranteeClinicFee` DOUBLE,
  `hiraTreatFeeAmount` DOUBLE,
  `hiraExploitFee` DOUBLE,
  `hiraDecidedFee` DOUBLE,
  `hiraSendCheckupDirectFee` DOUBLE,
  `hiraDecidedBalance` DOUBLE,
  `hiraMedicineMaxDiffAmount` DOUBLE,
  `hiraSujinMediPayCostAmount` DOUBLE,
  `hiraAllSelfAmount` DOUBLE,
  `hiraSelfUnderRefund` VARCHAR(100),
  `hiraSetOffRefund` VARCHAR(100),
  `hiraAllUnderSelfAdditionalFee` DOUBLE,
  `hiraSetOffSelfAdditionalFee` DOUBLE,
  `hiraAllUnderAmount` DOUBLE,
  `hiraAllUnderSelfAmount` DOUBLE,
  `hiraAllUnderUnionAmount` DOUBLE,
  `hiraAllUnderVereransAmount` DOUBLE,
  `hiraDetailsPerDayNote` TEXT,
  `PatientName` VARCHAR(100),
  `ExactCalcNum` VARCHAR(50),
  `ExactSerialNum` VARCHAR(50),
  `PatientSsn` VARCHAR(100),
  `GuaranteeClinicMark` VARCHAR(100),
  `MediPayClassDiv` VARCHAR(20),
  `Div` VARCHAR(20),
  `GuaranteeFacilitiesMark` VARCHAR(100),
  `FixedSum` DOUBLE,
  `FirstTreatDate` VARCHAR(20),
  `DiseaseClassificationMark` VARCHAR(100),
  `ExactCalcInformDate` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `F050_4` (
  `RowNum` VARCHAR(50),
  `AdjustReason` TEXT,
  `AdjustDetailReason` TEXT,
  `Code` VARCHAR(50),
  `hiraAdjustReason` TEXT,
  `hiraAdjustDetailReason` TEXT,
  `hiraCode` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F050_6` (
  `RowNum` VARCHAR(50),
  `SelfRateChangeReason` TEXT,
  `ClauseNum` VARCHAR(50),
  `Code` VARCHAR(50),
  `Price` DOUBLE,
  `hiraSelfRateChangeReason` TEXT,
  `hiraClauseNum` VARCHAR(50),
  `hiraCode` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F060_1` (
  `DemandNum` VARCHAR(50),
  `JudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `InformDate` VARCHAR(20),
  `ApplyCode` VARCHAR(20),
  `Reference` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `F060_2` (
  `DetailsSerialNum` VARCHAR(50),
  `PatientName` VARCHAR(100),
  `FirstTreatDate` VARCHAR(20),
  `ReqPublicCorpFee` DOUBLE,
  `hiraDeclarDecidedFee` DOUBLE,
  `hiraAdjustAmount1` VARCHAR(100),
  `hiraAdjustAmount2` VARCHAR(100),
  `HouseholderName` VARCHAR(100),
  `GuaranteeClinicMark` VARCHAR(100),
  `PatientSsn` VARCHAR(100),
  `JudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `BundleNum` VARCHAR(50),
  `DemandNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F060_3` (
  `DetailsSerialNum` VARCHAR(50),
  `RowNum` VARCHAR(50),
  `AdjustReason` TEXT,
  `UnableJudgeReasonCode` VARCHAR(50),
  `AdjustDetailReason` TEXT,
  `Code` VARCHAR(50),
  `AdjustAmount` DOUBLE,
  `JudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `BundleNum` VARCHAR(50),
  `DemandNum` VARCHAR(50),
  `PatientName` VARCHAR(100),
  `FirstTreatDate` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `F060_4` (
  `JudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `ItemsDiv` VARCHAR(20),
  `CountSum` DOUBLE,
  `TotalTreatFeeSum` DOUBLE,
  `AdjustAmountSum` DOUBLE
);

CREATE TABLE IF NOT EXISTS `F070_1` (
  `ExactCalcInformDate` VARCHAR(20),
  `InsuredDiv` VARCHAR(20),
  `JudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `ClinicMark` VARCHAR(100),
  `BundleNum` VARCHAR(50),
  `DemandNum` VARCHAR(50),
  `AcceptanceYear` VARCHAR(20),
  `ExactCalcJudgeNum` VARCHAR(50),
  `VersionDiv` VARCHAR(20),
  `BillSerialNum` VARCHAR(50),
  `ApplyCode` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `F070_2` (
  `ExactCalcNum` VARCHAR(50),
  `ExactCalcChargeDept` VARCHAR(100),
  `ExactCalcChargeParty` VARCHAR(100),
  `ExactCalcChargeName` VARCHAR(100),
  `ExactCalcPhoneNum` VARCHAR(50),
  `hiraSelfFeeRefundSum` DOUBLE,
  `hiraSelfFeeRefundSum2` VARCHAR(100),
  `hiraApprovalAmountSum` DOUBLE,
  `hiraClinicRefundSum` DOUBLE,
  `hiraInsurerBurdenRefundSum` DOUBLE,
  `hiraExploitFeeSum` DOUBLE,
  `hiraDeclarDecidedFeeSum` DOUBLE,
  `hiraDecidedBalanceSum` DOUBLE,
  `hiraTotalCount` INT,
  `SelfFeeRefundSum` DOUBLE,
  `SelfFeeRefundSum2` VARCHAR(100),
  `AdjustAmountSum` DOUBLE,
  `ClinicRefundSum` DOUBLE,
  `InsurerBurdenRefundSum` DOUBLE,
  `ExploitFeeSum` DOUBLE,
  `TotalCount` INT,
  `hiraReference` VARCHAR(100),
  `DeclarDecidedFeeSum` DOUBLE,
  `AcceptanceNum` VARCHAR(50),
  `ExactCalcJudgeNum` VARCHAR(50),
  `SelfFeeRefund` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `F070_3` (
  `PatientName` VARCHAR(100),
  `DetailsSerialNum` VARCHAR(50),
  `CertificateNum` VARCHAR(50),
  `ExactCalcJudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `SelfFeeRefund` DOUBLE,
  `SelfFeeRefund2` DOUBLE,
  `ClinicRefundSum` DOUBLE,
  `PublicCorpFee` DOUBLE,
  `ExploitFeeSum` DOUBLE,
  `DecidedFee` DOUBLE,
  `DutyInjuryDiv` VARCHAR(20),
  `hiraSelfFeeRefund` DOUBLE,
  `hiraSelfFeeRefund2` DOUBLE,
  `hiraClinicRefundSum` DOUBLE,
  `hiraPublicCorpFee` DOUBLE,
  `hiraExploitFee` DOUBLE,
  `hiraDecidedFee` DOUBLE,
  `hiraDecidedBalance` DOUBLE,
  `hiraDutyInjuryDiv` VARCHAR(20),
  `hiraDetailsPerDayNote` TEXT,
  `ExactCalcInformDate` VARCHAR(20),
  `MediPayClassDiv` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `F070_4` (
  `Rownum` VARCHAR(50),
  `AdjustReason` TEXT,
  `AdjustDetailReason` TEXT,
  `Code` VARCHAR(50),
  `OneTimeMediApprovalCount` INT,
  `OneDayMediDose` VARCHAR(100),
  `TotalMediDose` VARCHAR(100),
  `hiraAdjustReason` TEXT,
  `hiraAdjustDetailReason` TEXT,
  `hiraCode` VARCHAR(50),
  `hiraOneTimeMediApprovalCount` INT,
  `hiraOneDayMediDose` VARCHAR(100),
  `MakeAcceptanceMark` VARCHAR(100),
  `MakeAcceptanceName` VARCHAR(100),
  `MakeAcceptanceNum` VARCHAR(50),
  `MakeAcceptanceYear` VARCHAR(20),
  `MakeAcceptanceDetailsPer` VARCHAR(100),
  `hiraNote` TEXT,
  `ExactCalcJudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `DetailsSerialNum` VARCHAR(50),
  `AdjustAmount` DOUBLE,
  `hiraTotalMediDose` VARCHAR(100),
  `DecidedFee` DOUBLE,
  `PrescriptionGrantNum` VARCHAR(50),
  `ExactCalcInformDate` VARCHAR(20),
  `BillSerialNum` VARCHAR(50),
  `hiraAdjustAmount` DOUBLE,
  `hiraDecidedFee` DOUBLE
);

CREATE TABLE IF NOT EXISTS `F070_5` (
  `Rownum` VARCHAR(50),
  `SelfRateChangeReason` TEXT,
  `SelfRateChageMedicineCode` VARCHAR(50),
  `OneTimeMediChange` VARCHAR(100),
  `CountChange` VARCHAR(100),
  `TotalCountChange` VARCHAR(100),
  `hiraSelfRateChangeReason` TEXT,
  `hiraSelfRateChageMedicineCode` VARCHAR(50),
  `hiraOneTimeMediChange` VARCHAR(100),
  `hiraCountChange` VARCHAR(100),
  `hiraTotalCountChange` VARCHAR(100),
  `MakeAcceptanceMark` VARCHAR(100),
  `MakeAcceptanceName` VARCHAR(100),
  `MakeAcceptanceNum` VARCHAR(50),
  `MakeAcceptanceYear` VARCHAR(20),
  `MakeAcceptanceDetailsPer` VARCHAR(100),
  `Note` TEXT,
  `ExactCalcJudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `DetailsSerialNum` VARCHAR(50),
  `SelfRateChangePrice` DOUBLE,
  `hiraSelfRateChangePrice` DOUBLE,
  `ExactCalcInformDate` VARCHAR(20),
  `BillSerialNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F080_1` (
  `ExactCalcInformDate` VARCHAR(20),
  `InsuredDiv` VARCHAR(20),
  `JudgeNum` VARCHAR(50),
  `DemandNum` VARCHAR(50),
  `BundleNum` VARCHAR(50),
  `AcceptanceYear` VARCHAR(20),
  `AcceptanceNum` VARCHAR(50),
  `ExactCalcJudgeNum` VARCHAR(50),
  `BillSerialNum` VARCHAR(50),
  `VersionDiv` VARCHAR(20),
  `ApplyCode` VARCHAR(20),
  `SerialNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F080_2` (
  `ExactCalcNum` VARCHAR(50),
  `ExactCalcChargeDept` VARCHAR(100),
  `ExactCalcChargeParty` VARCHAR(100),
  `ExactCalcChargeName` VARCHAR(100),
  `ExactCalcChargeNum` VARCHAR(50),
  `ExactCalcBusinessCode` VARCHAR(50),
  `ExactCalcPhoneNum` VARCHAR(50),
  `SelfFeeRefundSum` DOUBLE,
  `SelfFeeRefundSum2` VARCHAR(100),
  `RefundFeeSum` DOUBLE,
  `ClinicRefundSum` DOUBLE,
  `PublicCorpFeeSum` DOUBLE,
  `ExploitFeeSum` DOUBLE,
  `DeclarDecidedFeeSum` DOUBLE,
  `TotalCount` INT,
  `Reference` VARCHAR(100),
  `ExactCalcJudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `BillSerialNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F080_3` (
  `PatientName` VARCHAR(100),
  `DetailsSerialNum` VARCHAR(50),
  `CertificateNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `MediPayClassDiv` VARCHAR(20),
  `DutyInjuryDiv` VARCHAR(20),
  `SelfFeeRefund` VARCHAR(100),
  `SelfFeeRefund2` VARCHAR(100),
  `ClinicRefundSum` DOUBLE,
  `PublicCorpFee` DOUBLE,
  `ExploitFee` DOUBLE,
  `DecidedFee` DOUBLE,
  `DetailsPerDayNote` TEXT,
  `ExactCalcInformDate` VARCHAR(20),
  `ExactCalcNum` VARCHAR(50),
  `ExactCalcJudgeNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F080_4` (
  `PrescriptionGrantNum` VARCHAR(50),
  `DetailsSerialNum` VARCHAR(50),
  `ExactCalcJudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `AcceptanceMark` VARCHAR(100),
  `AcceptanceName` VARCHAR(100),
  `AcceptanceAcceptanceYear` VARCHAR(20),
  `AcceptanceDetailsPerDayNum` VARCHAR(50),
  `Note` TEXT,
  `RowNum` VARCHAR(50),
  `AdjustReason` TEXT,
  `Code` VARCHAR(50),
  `OneTimeMediApprovalCount` INT,
  `OneDayMediDose` VARCHAR(100),
  `TotalMediDose` VARCHAR(100),
  `RefundFee` DOUBLE,
  `ExactCalcInformDate` VARCHAR(20),
  `BillSerialNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F080_5` (
  `AcceptanceNum` VARCHAR(50),
  `BillSerialNum` VARCHAR(50),
  `Code` VARCHAR(50),
  `DetailsSerialNum` VARCHAR(50),
  `ExactCalcInformDate` VARCHAR(20),
  `ExactCalcJudgeNum` VARCHAR(50),
  `SelfRateChageMedicineCode` VARCHAR(50),
  `RowNum` VARCHAR(50),
  `SelfRateChangeReason` TEXT,
  `OneTimeMediChange` VARCHAR(100),
  `CountChange` VARCHAR(100),
  `TotalCountChange` VARCHAR(100),
  `SelfRateChangePrice` DOUBLE
);

CREATE TABLE IF NOT EXISTS `F090_1` (
  `ClinicMark` VARCHAR(100),
  `BundleNum` VARCHAR(50),
  `DemandNum` VARCHAR(50),
  `AcceptanceYear` VARCHAR(20),
  `JudgeInChargeDept` VARCHAR(100),
  `JudgeInChargeParty` VARCHAR(100),
  `JudgeInChargeName` VARCHAR(100),
  `TelNo` VARCHAR(50),
  `Reference` VARCHAR(100),
  `ImformDate` VARCHAR(20),
  `InsuredDiv` VARCHAR(20),
  `JudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `BillSerialNum` VARCHAR(50),
  `VersionDiv` VARCHAR(20),
  `ApplyCode` VARCHAR(20),
  `SerialNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F090_2` (
  `JudgeAdjustCountSum` DOUBLE,
  `JudgeCoordinationamountTotal` DOUBLE,
  `ClinicRefundSum` DOUBLE,
  `SelfFeeRefundSum` DOUBLE,
  `SelfFeeRefundSum2` VARCHAR(100),
  `InsurerBurdenRefundSum` DOUBLE,
  `ExploitFeeRefundSum` DOUBLE,
  `JudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `BillSerialNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F090_3` (
  `PatientName` VARCHAR(100),
  `DetailsSerialNum` VARCHAR(50),
  `CertificateNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `JudgeNum` VARCHAR(50),
  `MedicalSalaryClassificationDistribution` VARCHAR(100),
  `DutyInjuryDiv` VARCHAR(20),
  `JudgeInChargeParty` VARCHAR(100),
  `ClinicRefundSum` DOUBLE,
  `SelfFeeRefund` VARCHAR(100),
  `SelfFeeRefund2` VARCHAR(100),
  `InsurerBurdenRefund` VARCHAR(100),
  `ExploitFeeRefund` VARCHAR(100),
  `DetailsPerDayNote` TEXT
);

CREATE TABLE IF NOT EXISTS `F090_4` (
  `PrescriptionGrantNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `JudgeNum` VARCHAR(50),
  `DetailsSerialNum` VARCHAR(50),
  `RowNum` VARCHAR(50),
  `PrescriptionGrantMark` VARCHAR(100),
  `PrescriptionGrantName` VARCHAR(100),
  `PrescriptionGrantAcceptanceYear` VARCHAR(20),
  `PrescriptionGrantDetailsPerDay` VARCHAR(20),
  `Note` TEXT,
  `AdjustReason` TEXT,
  `AdjustDetailReason` TEXT,
  `OneTimeMediApprovalCount` INT,
  `OneDayMediDose` VARCHAR(100),
  `TotalMediDose` VARCHAR(100),
  `AdjustAmount` DOUBLE,
  `AdjustMedicinesCode` VARCHAR(50),
  `ImformDate` VARCHAR(20),
  `BillSerialNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F090_5` (
  `RowNum` VARCHAR(50),
  `SelfRateChageMedicineCode` VARCHAR(50),
  `SelfRateChangeReason` TEXT,
  `OneTimeMediChange` VARCHAR(100),
  `CountChange` VARCHAR(100),
  `TotalCountChange` VARCHAR(100),
  `SelfRateChangePrice` DOUBLE,
  `AcceptanceNum` VARCHAR(50),
  `DetailsSerialNum` VARCHAR(50),
  `JudgeNum` VARCHAR(50),
  `ImformDate` VARCHAR(20),
  `BillSerialNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F110_1` (
  `FormNum` VARCHAR(50),
  `ClinicMark` VARCHAR(100),
  `InChargeDept` VARCHAR(100),
  `Reference` VARCHAR(100),
  `InformNum` VARCHAR(50),
  `ApplyCode` VARCHAR(20),
  `SerialNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F110_2` (
  `RequestNum` VARCHAR(50),
  `DeclarationDiv` VARCHAR(20),
  `RowNum` VARCHAR(50),
  `InfoDiv` VARCHAR(20),
  `DeclarItemCode` VARCHAR(50),
  `GoodsName` VARCHAR(100),
  `InfoItems` VARCHAR(100),
  `DataRequestItems` VARCHAR(100),
  `BuyQuantity` DOUBLE,
  `InformNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F130_1` (
  `ExactCalcJudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `JudgeNum` VARCHAR(50),
  `ApplyCode` VARCHAR(20),
  `FormDiv` VARCHAR(20),
  `ExactCalcInformDate` VARCHAR(20),
  `InsuredDiv` VARCHAR(20),
  `SerialNum` VARCHAR(50),
  `Info` VARCHAR(100),
  `DemandNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F130_2` (
  `ExactCalcNum` VARCHAR(50),
  `ExactCalcResultDecidedBalanceSum` DOUBLE,
  `RelatedBasis` VARCHAR(100),
  `Reference` VARCHAR(100),
  `DocumentNumber` VARCHAR(100),
  `DocumentCompleteDate` VARCHAR(20),
  `ChargeDeptName` VARCHAR(100),
  `ChargePerson` VARCHAR(100),
  `ChargePersonTel` VARCHAR(100),
  `AcceptanceNum` VARCHAR(50),
  `ExactCalcJudgeNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `F130_3` (
  `DetailsSerialNum` VARCHAR(50),
  `PatientName` VARCHAR(100),
  `ExactCalcResultDecidedBalance` DOUBLE,
  `DecisionContents` TEXT,
  `AcceptanceNum` VARCHAR(50),
  `ExactCalcJudgeNum` VARCHAR(50),
  `ExactCalcNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `Family` (
  `GroupCode` VARCHAR(50),
  `ID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `Rst` VARCHAR(100),
  UNIQUE KEY (`GroupCode`, `ID`)
);

CREATE TABLE IF NOT EXISTS `FavoriteDisease` (
  `KoreanName` VARCHAR(100),
  `DiseaseCode` VARCHAR(50),
  `Deference` VARCHAR(100),
  `ApplyTime` VARCHAR(20),
  `Valid` VARCHAR(10),
  `Frequency` VARCHAR(100),
  `GenderDiv` VARCHAR(20),
  `Note` TEXT,
  `IncompleteCode` VARCHAR(50),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `EnglishName` VARCHAR(100),
  `MaxAge` INT,
  `MinAge` INT,
  `MainDisease` VARCHAR(20),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `GalreriaSetting` (
  `AddTreat` VARCHAR(100),
  `ShowAlert` VARCHAR(100),
  `BundleUseGubun` VARCHAR(20),
  `PresBundleUseGubun` VARCHAR(20),
  `Term` INT,
  `PrintCnt` INT,
  `PresDoctor` VARCHAR(100),
  `DisplayDays` INT,
  `PresShowYN` VARCHAR(10),
  `GalreriaShowYN` VARCHAR(10),
  `TxShowYN` VARCHAR(10),
  `MAlertShowYN` VARCHAR(10),
  `ImgxShowYN` VARCHAR(10),
  `PreviewFlag` VARCHAR(20),
  `PresDCodeShowYN` VARCHAR(10),
  `PresQRCodeShowYN` VARCHAR(10),
  `PresRemark` TEXT
);

CREATE TABLE IF NOT EXISTS `GalreriaToothMark` (
  `Code` VARCHAR(50),
  `ToothMark` VARCHAR(100),
  `ToothColor` VARCHAR(100),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  UNIQUE KEY (`Code`)
);

CREATE TABLE IF NOT EXISTS `GalreriaTreatDay` (
  `ID` VARCHAR(50),
  `TreatDate` VARCHAR(20),
  `Valid` VARCHAR(10),
  `GalreriaDayId` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `UnionFee` DOUBLE,
  `galreriaTreatID` INT,
  `UnionType` VARCHAR(20),
  `CarAccidentNo` VARCHAR(50),
  `Confirm` VARCHAR(10) DEFAULT 'N',
  `UpdDate` DATETIME,
  `UpdID` VARCHAR(50),
  `TotalTreatFee` DOUBLE,
  `SelfFee` DOUBLE,
  `NonInsuranceAmount` DOUBLE,
  `ChargeGubun` VARCHAR(20),
  `TreatDiv` VARCHAR(20),
  `TreatComplete` VARCHAR(100),
  `DutyInjuryDiv` VARCHAR(20),
  `DentTop` VARCHAR(100),
  `DentBottom` VARCHAR(100),
  `DentInsYN` VARCHAR(10),
  `DentImpl1` VARCHAR(100),
  `DentImpl2` VARCHAR(100),
  `SelffeeCode` VARCHAR(50),
  `IndDate` VARCHAR(20),
  `NightTreatTime` VARCHAR(20),
  `MT001` VARCHAR(100),
  `MT002` VARCHAR(100),
  `MT014` VARCHAR(100),
  `MT015` VARCHAR(100),
  `MT016` VARCHAR(100),
  `MT051` VARCHAR(100),
  `MT054` VARCHAR(100),
  `MT066` VARCHAR(100),
  `MTEtc` VARCHAR(100),
  `AddDate` DATETIME,
  `AddID` VARCHAR(50),
  `CarCompany` VARCHAR(100),
  `GuaranteesNo` VARCHAR(50),
  `Disabled` VARCHAR(100),
  `RealTreatFee` DOUBLE,
  `IndFlag` VARCHAR(20),
  `ExamFlag` VARCHAR(20),
  `Pregnant` VARCHAR(100),
  `Singoed` VARCHAR(100),
  `AutoSingoed` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `GalreriaTreatDetail` (
  `InsuranceDiv` INT,
  `MediPayDiv` INT,
  `ItemsCode` VARCHAR(50),
  `ItemsName` VARCHAR(100),
  `Count` DECIMAL(18,2),
  `Price` DOUBLE,
  `Valid` VARCHAR(10),
  `GalreriaDayID` INT,
  `GalreriaTreatID` INT,
  `DurSeq` VARCHAR(100),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `GalreriaDetailID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `OneTimeMediDose` INT,
  `Days` INT,
  `ActAdd1` VARCHAR(100),
  `ActAdd2` VARCHAR(100),
  `GroupID` INT,
  `ChargeGubun` VARCHAR(20),
  `Clause` VARCHAR(100),
  `Item` VARCHAR(100),
  `MaterialIO` VARCHAR(100),
  `ListIndex` INT,
  `JS001` VARCHAR(100),
  `JS002` VARCHAR(100),
  `JS005` VARCHAR(100),
  `JS006` VARCHAR(100),
  `JS007` VARCHAR(100),
  `JS008` VARCHAR(100),
  `JS009` VARCHAR(100),
  `JS010` VARCHAR(100),
  `JXResin` VARCHAR(100),
  `JX999` VARCHAR(100),
  `JXEtc` VARCHAR(100),
  `AddDate` DATETIME,
  `AllUnderFlag` VARCHAR(20),
  `Seq` INT,
  `OneTwoDiv` INT,
  `CodeDiv` INT,
  `ChargeFlag` VARCHAR(10),
  `AddId` VARCHAR(50),
  `JT018` VARCHAR(100),
  `Confirm` VARCHAR(100),
  `StCode` VARCHAR(50),
  `Prefixed` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `GalreriaTreatNum` (
  `DCode` VARCHAR(50),
  `GalreriaDayID` INT,
  `DiseaseKind` VARCHAR(20),
  `Valid` VARCHAR(10),
  `DiseaseKind2` VARCHAR(100),
  `DiseaseKind3` VARCHAR(100),
  `DCode2` VARCHAR(100),
  `DCode3` VARCHAR(100),
  `DName` VARCHAR(100),
  `DName2` VARCHAR(100),
  `DName3` VARCHAR(100),
  `Tooth1` VARCHAR(100),
  `Tooth2` VARCHAR(100),
  `Tooth3` VARCHAR(100),
  `Tooth4` VARCHAR(100),
  `GalreriaTreatId` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `ToothNumber` VARCHAR(100),
  `inxtreatid` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `DoctorID` VARCHAR(50),
  `NurseID` VARCHAR(50),
  `SignSeq` INT,
  `TreatDept` VARCHAR(100),
  `TreatNote` TEXT,
  `ImpTooth` VARCHAR(100),
  `Surface` VARCHAR(100),
  `NonImpFlag` VARCHAR(100),
  `ClassDiv` VARCHAR(100),
  `Note` TEXT,
  `InjectPrescript` TEXT,
  `AddId` VARCHAR(50),
  `PrintYN` VARCHAR(10)
);

CREATE TABLE IF NOT EXISTS `GoldIO` (
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `GoldID` VARCHAR(50),
  `IODate` VARCHAR(20),
  `IOFlag` VARCHAR(20),
  `Amount` DOUBLE,
  `Valid` VARCHAR(10),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `GroupAuthor` (
  `GroupID` INT,
  `Name` VARCHAR(100),
  `Remark` TEXT,
  `BackColor` VARCHAR(100),
  `Valid` VARCHAR(10),
  `DisSeq` INT,
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `GroupAuthorDetail` (
  `GroupID` INT,
  `AuthorType` VARCHAR(20),
  `Author` VARCHAR(100),
  `Valid` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  UNIQUE KEY (`GroupID`, `AuthorType`, `Author`)
);

CREATE TABLE IF NOT EXISTS `GroupAuthorHistory` (
  `GroupID` INT,
  `AuthorType` VARCHAR(20),
  `Author` VARCHAR(100),
  `Valid` VARCHAR(10),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `ModifyID` VARCHAR(50),
  `ModifyDate` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `HappyCall` (
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `Valid` VARCHAR(10),
  `WriteDate` VARCHAR(20),
  `Gubun` VARCHAR(20),
  `ID` VARCHAR(50),
  `Confirm` VARCHAR(100),
  `ConfirmDate` VARCHAR(20),
  `Result` TEXT,
  `CrmResult` TEXT,
  `ConfirmID` VARCHAR(50),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `HappyCallGubun` VARCHAR(20),
  `HappyCallName` VARCHAR(100),
  `DoctorID` VARCHAR(50),
  `Dept` VARCHAR(100),
  `Contact` VARCHAR(100),
  `Kind` VARCHAR(20),
  `VocDesc` TEXT,
  `Indication` VARCHAR(100),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `InputID` VARCHAR(50),
  `CrmInput` VARCHAR(100),
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `HappyCallGubun` (
  `HappyCallGubun` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `GUBUNNAME` VARCHAR(100),
  `Valid` VARCHAR(10),
  `Dw` VARCHAR(100),
  `Term` INT,
  `DisSeq` INT,
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `HealthApp` (
  `CfhcCfrNo` VARCHAR(50),
  `ReceiptID` VARCHAR(50),
  `ID` VARCHAR(50),
  `TreatDate` VARCHAR(20) AS (`AppDate`) VIRTUAL,
  `CancelFlag` VARCHAR(10),
  `DentFlag` VARCHAR(20),
  `SelfPartMoney` DOUBLE,
  `HealthMoney` DOUBLE,
  `HealthBalance` DOUBLE,
  `AddDate` DATETIME,
  `CancelDate` VARCHAR(20),
  `AppDate` VARCHAR(20),
  `AppFlag` VARCHAR(20),
  `MessageCode` VARCHAR(50),
  `Message` TEXT,
  `MsgType` VARCHAR(20),
  `ClientInfo` VARCHAR(100),
  `OperatorSsn` VARCHAR(100),
  `TreatID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `AddId` VARCHAR(50),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `HealthAppLog` (
  `ID` VARCHAR(50),
  `MessageCode` VARCHAR(50),
  `Message` TEXT,
  `MsgType` VARCHAR(20),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `Holiday` (
  `HolDate` VARCHAR(20),
  `GalreriaTreatFlag` VARCHAR(10),
  `HolName` VARCHAR(100),
  `Remarks` VARCHAR(100),
  `Valid` VARCHAR(10),
  `HolTemp` VARCHAR(10),
  `AutoYN` VARCHAR(10),
  `SundayYN` VARCHAR(10),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  UNIQUE KEY (`HolDate`)
);

CREATE TABLE IF NOT EXISTS `holiday1` (
  `HolName` VARCHAR(100),
  `Valid` VARCHAR(10)
);

CREATE TABLE IF NOT EXISTS `IdentificationChk` (
  `ID` VARCHAR(50),
  `Gubun` VARCHAR(20),
  `IP` VARCHAR(100),
  `PCName` VARCHAR(100),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `Images` (
  `Patient_ID` VARCHAR(50),
  `Image_ID` VARCHAR(50),
  `Equip_ID` VARCHAR(50),
  `Image_Ext` VARCHAR(100),
  `image_Type_ID` VARCHAR(50),
  `Dpi_X` VARCHAR(100),
  `Dpi_Y` VARCHAR(100),
  `Tooth_No` VARCHAR(50),
  `Image_Date` VARCHAR(20),
  `Image_Time` VARCHAR(20),
  `Anno_Flag` VARCHAR(10),
  `Dicom_Flag` VARCHAR(20),
  `Image_Option` VARCHAR(100),
  `TubeVol` VARCHAR(100),
  `TubeCur` VARCHAR(100),
  `XrayTime` VARCHAR(20),
  `CTpath` TEXT,
  `Valid` VARCHAR(10),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `Anno` TEXT
);

CREATE TABLE IF NOT EXISTS `imagesetting` (
  `ShowPatientInfo` VARCHAR(100),
  `PrintPatientInfo` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `ImPMaterial` (
  `GubunCode` VARCHAR(50),
  `MaterialCode` VARCHAR(50),
  `StandardCode` VARCHAR(50),
  `Name` VARCHAR(100),
  `Valid` VARCHAR(10),
  `Gubun` VARCHAR(20),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `InsInfo` (
  `UnionType` VARCHAR(20),
  `CardNumber` VARCHAR(100),
  `ID` VARCHAR(50),
  `IssueDate` VARCHAR(20),
  `Valid` VARCHAR(10),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `UnionGiho` VARCHAR(100),
  `UnionName` VARCHAR(100),
  `Pibohum` VARCHAR(100),
  `Rst` VARCHAR(100),
  `Siseol` VARCHAR(100),
  `SelfPayGubun` VARCHAR(20),
  `LossDate` VARCHAR(20),
  `HandicapDate` VARCHAR(20),
  `DisRegPrson1` VARCHAR(100),
  `DisRegPrson2` VARCHAR(100),
  `DisRegPrson3` VARCHAR(100),
  `DisRegPrson4` VARCHAR(100),
  `DisRegPrson5` VARCHAR(100),
  `HeavyPatientNo` VARCHAR(50),
  `UnionGiho1` VARCHAR(100),
  `UnionName1` VARCHAR(100),
  `UnionGiho2` VARCHAR(100),
  `UnionName2` VARCHAR(100),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `DprtYn` VARCHAR(10),
  `UnionGiho3` VARCHAR(100),
  `UnionName3` VARCHAR(100),
  `UnionGiho4` VARCHAR(100),
  `UnionName4` VARCHAR(100),
  `DisRegPrson6` VARCHAR(100),
  `DisRegPrson7` VARCHAR(100),
  `dentTop` VARCHAR(100),
  `dentBottom` VARCHAR(100),
  `sangsilProcDt` VARCHAR(100),
  `qlfRestrictCd` VARCHAR(100),
  `dentImpl1` VARCHAR(100),
  `dentImpl2` VARCHAR(100),
  `DisRegPrson9` VARCHAR(100),
  `obstYn` VARCHAR(10),
  `diabetesCd` VARCHAR(100),
  `DisRegPrson10` VARCHAR(100),
  `DisRegPrson11` VARCHAR(100),
  `preInfant` VARCHAR(100),
  `DisRegPrson12` VARCHAR(100),
  `DisRegPrson13` VARCHAR(100),
  `DisRegPrson14` VARCHAR(100),
  `DisRegPrson15` VARCHAR(100),
  `DisRegPrson16` VARCHAR(100),
  `DisRegPrson17` VARCHAR(100),
  `DisRegPrson18` VARCHAR(100),
  `DisRegPrson19` VARCHAR(100),
  `NtntType` VARCHAR(20),
  `MdcareHsptHsptzYn` VARCHAR(10),
  `MdcareHsptAdminSym` VARCHAR(100),
  `DisRegPrson20` VARCHAR(100),
  `nftfDiagTgtInfo` VARCHAR(100),
  `slfPreprPrson` VARCHAR(100),
  `idCfrExcepYn` VARCHAR(10),
  `sbdnDifcYn` VARCHAR(10),
  `visMcareTgtInfo` VARCHAR(100),
  `SujinjaJuminNo` VARCHAR(50),
  `SujinjaJuminNm` VARCHAR(100),
  `PresRemark` TEXT,
  UNIQUE KEY (`ID`, `IssueDate`)
);

CREATE TABLE IF NOT EXISTS `InsStandard` (
  `Code` VARCHAR(50),
  `MaxCount` INT,
  `CalcFlag` VARCHAR(20),
  `IncreaseCnt` INT
);

CREATE TABLE IF NOT EXISTS `InsStandard2` (
  `HalfCode` VARCHAR(50),
  `AllCode` VARCHAR(50),
  `Gubun` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `InsStandard3` (
  `Code` VARCHAR(50),
  `CodeName` VARCHAR(100),
  `UseYn` VARCHAR(10),
  `Seq` INT
);

CREATE TABLE IF NOT EXISTS `Introducer` (
  `InterGubun` VARCHAR(20),
  `InterID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `ID` VARCHAR(50),
  `IntroNote` TEXT,
  `IntroID` VARCHAR(50),
  `Rst` VARCHAR(100),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `JohapCode` (
  `NAme` VARCHAR(100),
  `Code` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `KDASetting` (
  `UseFlag` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `KioskReceipt` (
  `ReceiptKey` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `ID` VARCHAR(50),
  `ReceiptDate` VARCHAR(20),
  `TreatDate` VARCHAR(20),
  `DoctorId` VARCHAR(50),
  `ReceiptCode` VARCHAR(50),
  `Note` TEXT,
  `ReceiptPrice` DOUBLE,
  `CashPrice` DOUBLE,
  `CardPrice` DOUBLE,
  `OnlinePrice` DOUBLE,
  `CardFeePrice` DOUBLE,
  `DiscountRate` DOUBLE,
  `DiscountPrice` DOUBLE,
  `AddDisPrice` DOUBLE,
  `PlanId` VARCHAR(50),
  `CardCode` VARCHAR(50),
  `Done` VARCHAR(10),
  `CD` VARCHAR(10),
  `Singo` VARCHAR(100),
  `Singoed` VARCHAR(10),
  `PrePrice` VARCHAR(10),
  `CloseDate` VARCHAR(20),
  `CloseId` VARCHAR(50),
  `CancelNote` TEXT,
  `CancelDate` VARCHAR(20),
  `CancelId` VARCHAR(50),
  `HealthApp` VARCHAR(100),
  `InsPrice` DOUBLE,
  `NonInsPrice` DOUBLE,
  `Receiptor` VARCHAR(100),
  `TreatGubun` VARCHAR(20),
  `ReceiptGroup` VARCHAR(100),
  `Valid` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `ExceptCash` VARCHAR(100),
  `ExceptCard` VARCHAR(100),
  `ExceptOnline` VARCHAR(100),
  `C34` INT,
  `DiscountGubun` VARCHAR(20),
  `InsSelfPrice` DOUBLE,
  `NonTreatPrice` DOUBLE,
  `NonEtcPrice` DOUBLE,
  `ChargeChk` VARCHAR(100),
  `NonEtcName` VARCHAR(100),
  `BeautiPrice` DOUBLE,
  `BeautiVat` DOUBLE,
  `SubstractKey` VARCHAR(50),
  `GalreriaTreatId` INT,
  `ItemsCode` VARCHAR(50),
  `SubstractSelfPrice` DOUBLE,
  `ReceiptID` VARCHAR(50),
  `InsCustomChk` VARCHAR(10)
);

CREATE TABLE IF NOT EXISTS `KioskSetting` (
  `ParkingTicket` VARCHAR(100),
  `ParkingHour` VARCHAR(100),
  `BillPrint` VARCHAR(100),
  `VisitPrint` VARCHAR(100),
  `DisplayText` TEXT,
  `FilePath` TEXT,
  `MainType` VARCHAR(20),
  `BaudRate` DOUBLE,
  `VisitGubun1` VARCHAR(100),
  `VisitGubun2` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `kmsgsetlist` (
  `k_MsgID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `k_subject` VARCHAR(100),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `TFormat` VARCHAR(100),
  `DaysFormat` VARCHAR(100),
  `SendTelNo` VARCHAR(50),
  `k_MsgGubun` VARCHAR(20),
  `k_text` TEXT,
  `DFormat` VARCHAR(100),
  `k_text2` TEXT,
  `k_template_code` VARCHAR(50),
  `k_next_type` VARCHAR(20),
  `k_attach` VARCHAR(100),
  `DisSeq` INT,
  `k_msg_type` VARCHAR(20),
  `k_ButtonName` VARCHAR(100),
  `k_ButtonUrl_mobile` VARCHAR(100),
  `k_ButtonUrl_pc` VARCHAR(100),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `KmsgTemplateBefore` (
  `k_templatecode` VARCHAR(50),
  `AddDate` DATETIME,
  `Valid` VARCHAR(10),
  `CompleteYN` VARCHAR(10),
  `k_TemplateName` VARCHAR(100),
  `k_templateContent` TEXT,
  `AddID` VARCHAR(50),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `KocesFtpBuyLocal` (
  `ConfirmGubun` VARCHAR(20),
  `BuyResultCode` VARCHAR(50),
  `PaymentDate` VARCHAR(20),
  `Fee` DOUBLE,
  `TradeDate` VARCHAR(20),
  `ConfirmNum` VARCHAR(50),
  `OriTradeDate` VARCHAR(20),
  `MACAddr` TEXT,
  `BizNo` VARCHAR(50),
  `TotalAmount` DOUBLE,
  `VAT` DOUBLE,
  `Halbu` INT,
  `BuyerCode` VARCHAR(20),
  `CardNumber` VARCHAR(100),
  `SerialNo` INT
);

CREATE TABLE IF NOT EXISTS `KocesFtpCashLocal` (
  `ConfirmGubun` VARCHAR(20),
  `MACAddr` TEXT,
  `ConfirmNum` VARCHAR(50),
  `TradeDate` VARCHAR(20),
  `TradeTime` VARCHAR(20),
  `TotalAmount` DOUBLE,
  `VAT` DOUBLE,
  `CardNumber` VARCHAR(100),
  `OriConfirmDate` VARCHAR(20),
  `OriConfirmNum` VARCHAR(50),
  `KeyIN` VARCHAR(20),
  `TID` VARCHAR(50),
  `UseGubun` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `KocesFtpReceiptLocal` (
  `ConfirmGubun` VARCHAR(20),
  `MACAddr` TEXT,
  `ConfirmNum` VARCHAR(50),
  `OriTradeDate` VARCHAR(20),
  `TradeDate` VARCHAR(20),
  `TotalAmount` DOUBLE,
  `BizNo` VARCHAR(50),
  `TradeTime` VARCHAR(20),
  `VAT` DOUBLE,
  `Halbu` INT,
  `BuyerCode` VARCHAR(20),
  `IssuerCode` VARCHAR(20),
  `CardNumber` VARCHAR(100),
  `TranNum` INT,
  `KeyIN` VARCHAR(20),
  `TID` VARCHAR(50),
  `CompanyNo` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `loginlog` (
  `LoginType` VARCHAR(20),
  `LoginTime` DATETIME,
  `LoginID` VARCHAR(50),
  `IP` VARCHAR(100),
  `PcName` VARCHAR(100),
  `LoginData` TEXT
);

CREATE TABLE IF NOT EXISTS `MAct` (
  `Code` VARCHAR(50),
  `Name` VARCHAR(100),
  `AddTreat` VARCHAR(100),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `Prefixed` VARCHAR(100),
  `Basic1` VARCHAR(100),
  `Option1` VARCHAR(100),
  `Basic2` VARCHAR(100),
  `Option2` VARCHAR(100),
  `SetBasic` VARCHAR(100),
  `SetOption` VARCHAR(100),
  `Valid` VARCHAR(10),
  `CalcFlag` VARCHAR(20),
  `Frequency` VARCHAR(100),
  `CalcCodeName` VARCHAR(100),
  `Clause` VARCHAR(100),
  `Item` VARCHAR(100),
  `Department` VARCHAR(100),
  `ClassNum` VARCHAR(50),
  `OperationDiv` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `MActTime` (
  `ApplyDate` VARCHAR(20),
  `MediPayDiv` INT,
  `Price` DOUBLE,
  `Point` DOUBLE,
  `Code` VARCHAR(50),
  `Valid` VARCHAR(10),
  `OneTwoDiv` VARCHAR(20),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `AllUnderA` VARCHAR(10),
  `AllUnderB` VARCHAR(10),
  `AllUnderE` VARCHAR(10),
  `DuplicationYN` VARCHAR(10),
  UNIQUE KEY (`Code`, `ApplyDate`)
);

CREATE TABLE IF NOT EXISTS `managersetting` (
  `Manager` VARCHAR(100),
  `UseYn` VARCHAR(10),
  `Seq` INT
);

CREATE TABLE IF NOT EXISTS `ManagerSort` (
  `DisSeq` INT,
  `DoctorID` VARCHAR(50),
  `Gubun` VARCHAR(20),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  UNIQUE KEY (`DoctorID`, `Gubun`)
);

CREATE TABLE IF NOT EXISTS `Material` (
  `MaterialGroup` VARCHAR(100),
  `MaterialName` VARCHAR(100),
  `CompanyCode` VARCHAR(50),
  `Standards` VARCHAR(100),
  `MaterialCode` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `BarCode` VARCHAR(50),
  `Price` DOUBLE,
  `BarCodeYN` VARCHAR(10),
  `Unit` VARCHAR(50),
  `MaterialEname` VARCHAR(100),
  `PackageUnit` VARCHAR(100),
  `PackageUnitCnt` INT,
  `Amount` DOUBLE,
  `SafeAmount` DOUBLE,
  `PayTerm` INT,
  `Making` VARCHAR(100),
  `StockManageYn` VARCHAR(10),
  `Note` TEXT,
  `Valid` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `MaterialBarCode` (
  `MaterialBarCodeID` INT NOT NULL AUTO_INCREMENT,
  `MaterialCode` VARCHAR(50),
  `MaterialGroup` VARCHAR(100),
  `MaterialGroupName` VARCHAR(100),
  `MaterialName` VARCHAR(100),
  `Company` VARCHAR(100),
  `Standards` VARCHAR(100),
  `BarCode` VARCHAR(50),
  `BarCodeDate` VARCHAR(20),
  `ID` VARCHAR(50),
  `Amount` DOUBLE,
  `Valid` VARCHAR(10),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `TXKey` VARCHAR(50),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  PRIMARY KEY (`MaterialBarCodeID`)
);

CREATE TABLE IF NOT EXISTS `MaterialCompany` (
  `CompanyCode` INT NOT NULL AUTO_INCREMENT,
  `Name` VARCHAR(100),
  `BizNo` VARCHAR(50),
  `CompanyType` VARCHAR(20),
  `Valid` VARCHAR(10),
  `Email` VARCHAR(100),
  `ComHandlerNum` VARCHAR(50),
  `DisSeq` INT,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `Address` VARCHAR(255),
  `TelNo` VARCHAR(50),
  `FaxNo` VARCHAR(50),
  `SubName` VARCHAR(100),
  `SubTelNo` VARCHAR(50),
  `Bank` VARCHAR(100),
  `BankName` VARCHAR(100),
  `Account` VARCHAR(100),
  `Note` TEXT,
  `ComStorageNo` VARCHAR(50),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  PRIMARY KEY (`CompanyCode`)
);

CREATE TABLE IF NOT EXISTS `MaterialIO` (
  `MaterialBarCodeID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `IODate` VARCHAR(20),
  `MaterialCode` VARCHAR(50),
  `UnitPrice` DOUBLE,
  `Price` DOUBLE,
  `Amount` DOUBLE,
  `Note` TEXT,
  `IOFlag` VARCHAR(20),
  `CompanyCode` VARCHAR(50),
  `ReturnIntoYn` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `AutoInputYn` VARCHAR(10),
  `Seq` INT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `MaterialIoSum` (
  `MaterialCode` VARCHAR(50),
  `TotalStock` DOUBLE,
  `TotalAmount` DOUBLE,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  UNIQUE KEY (`MaterialCode`)
);

CREATE TABLE IF NOT EXISTS `MBasePointTime` (
  `ApplyDate` VARCHAR(20),
  `Code` VARCHAR(50),
  `Gubun` VARCHAR(20),
  `Point` DOUBLE
);

CREATE TABLE IF NOT EXISTS `mblog` (
  `type` VARCHAR(20),
  `Seq` INT,
  `bookingID` VARCHAR(50),
  `agencyBusinessId` VARCHAR(50),
  `agencyBizItemId` VARCHAR(50),
  `status` VARCHAR(100),
  `description` TEXT,
  `content` TEXT
);

CREATE TABLE IF NOT EXISTS `Mdiseasename` (
  `Deference` VARCHAR(100),
  `ApplyTime` VARCHAR(20),
  `DiseaseCode` VARCHAR(50),
  `KoreanName` VARCHAR(100),
  `GenderDiv` VARCHAR(20),
  `Note` TEXT,
  `IncompleteCode` VARCHAR(50),
  `Valid` VARCHAR(10),
  `EnglishName` VARCHAR(255),
  `MaxAge` INT,
  `MinAge` INT,
  `MainDisease` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `Medicine` (
  `MedicineCode` VARCHAR(50),
  `IncomeCompany` VARCHAR(100),
  `CompanyCode` VARCHAR(50),
  `Standards` VARCHAR(100),
  `Unit` VARCHAR(50),
  `Price` DOUBLE,
  `Valid` VARCHAR(10),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `MedicineName` VARCHAR(100),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `MedicineIO` (
  `CompanyCode` VARCHAR(50),
  `BuyDate` VARCHAR(20),
  `Amount` DOUBLE,
  `BuyPrice` DOUBLE,
  `BuyGubun` VARCHAR(20),
  `Price` DOUBLE,
  `Confirm` VARCHAR(10),
  `Note` TEXT,
  `MedicineCode` VARCHAR(50),
  `valid` VARCHAR(10),
  `AddAverage` INT,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `MedicineQPrice` (
  `Code` VARCHAR(50),
  `ApplyYear` VARCHAR(20),
  `ApplyQuarter` VARCHAR(100),
  `Price` DOUBLE,
  `FromDate` VARCHAR(20),
  `ToDate` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `MedPayDedSetting` (
  `SelfPriceVisibleFlag` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `MenuInfo` (
  `FormID` VARCHAR(50),
  `FormName` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `MiddleBookings` (
  `Seq` INT,
  `AppTimeID` INT,
  `bookingid` VARCHAR(50),
  `Type` VARCHAR(20),
  `date` VARCHAR(20),
  `status` VARCHAR(100),
  `cancelledDateTime` DATETIME,
  `cancelReason` TEXT,
  `agencyBizItemId` VARCHAR(50),
  `startDateTime` DATETIME,
  `endDateTime` DATETIME,
  `changeReason` TEXT,
  `changedDateTime` DATETIME,
  `startDate` VARCHAR(20),
  `endDate` VARCHAR(20),
  `previousBookingId` VARCHAR(50),
  `agencyBookingId` VARCHAR(50),
  `agencyBusinessId` VARCHAR(50),
  `userId` VARCHAR(50),
  `minute` VARCHAR(100),
  `regDateTime` DATETIME,
  `confirmedDateTime` DATETIME,
  `name` VARCHAR(100),
  `phone` VARCHAR(100),
  `email` VARCHAR(100),
  `birthday` VARCHAR(20),
  `addInfo` VARCHAR(100),
  `count` DECIMAL(18,2),
  `dateTime` DATETIME,
  `cancelledDesc` TEXT,
  `cancelledBy` VARCHAR(100),
  `bookingItemPriceId` VARCHAR(50),
  `bookingItemPriceUnitId` VARCHAR(50),
  `visitorName` VARCHAR(100),
  `visitorPhone` VARCHAR(100),
  `pId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `MMedicine` (
  `Code` VARCHAR(50),
  `Valid` VARCHAR(10),
  `Name` VARCHAR(100),
  `ProductCode` VARCHAR(50),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `Clause` VARCHAR(100),
  `Item` VARCHAR(100),
  `CalcFlag` VARCHAR(20),
  `MajorComponent` VARCHAR(100),
  `ClassNum` VARCHAR(50),
  `EngName` VARCHAR(100),
  `CodeDiv` VARCHAR(20),
  `Standard` VARCHAR(100),
  `Unit` VARCHAR(50),
  `Company` VARCHAR(100),
  `ProNormal` VARCHAR(100),
  `DrugEquality` VARCHAR(100),
  `Exception` VARCHAR(100),
  `DontPrepare` VARCHAR(100),
  `OppositionCode` VARCHAR(50),
  `LimitAge` INT,
  `LimitAgeDiv` VARCHAR(20),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `Frequency` VARCHAR(100),
  `RealPriceExceptGubun` VARCHAR(20),
  `QRCodeFlag` VARCHAR(10),
  UNIQUE KEY (`Code`)
);

CREATE TABLE IF NOT EXISTS `MMedicineTime` (
  `ApplyDate` VARCHAR(20),
  `Code` VARCHAR(50),
  `Valid` VARCHAR(10),
  `MediPayDiv` INT,
  `Price` DOUBLE,
  `MaxPrice` DOUBLE,
  `Bounty` VARCHAR(100),
  `HoardDiv` VARCHAR(20),
  `DUR` VARCHAR(100),
  `NoticeDate` VARCHAR(20),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `AllUnderA` VARCHAR(100),
  `AllUnderB` VARCHAR(100),
  `AllUnderD` VARCHAR(100),
  `AllUnderE` VARCHAR(100),
  `DuplicationYN` VARCHAR(10)
);

CREATE TABLE IF NOT EXISTS `MNonIns` (
  `Valid` VARCHAR(10),
  `Code` VARCHAR(50),
  `Clause` VARCHAR(100),
  `Name` VARCHAR(100),
  `InsuranceDiv` INT,
  `CalcFlag` VARCHAR(20),
  `SingoFlag` VARCHAR(20),
  `VatFlag` VARCHAR(20),
  `ReceiptFlag` VARCHAR(20),
  `Gubun` VARCHAR(20),
  `AddTreat` VARCHAR(100),
  `StandardCode` VARCHAR(50),
  `StCode` VARCHAR(50),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `Dept` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `MNonInsTime` (
  `ApplyDate` VARCHAR(20),
  `Price` DOUBLE,
  `DCPrice` DOUBLE,
  `Valid` VARCHAR(10),
  `Code` VARCHAR(50),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  UNIQUE KEY (`Code`, `ApplyDate`)
);

CREATE TABLE IF NOT EXISTS `Msg_Queue` (
  `Msg_Type` VARCHAR(20),
  `DstAddr` TEXT,
  `CallBack` VARCHAR(100),
  `Subject` VARCHAR(100),
  `Text` TEXT,
  `FileCnt` INT,
  `FileLoc1` VARCHAR(100),
  `Request_Time` DATETIME,
  `Opt_ID` VARCHAR(50),
  `Opt_Post` VARCHAR(100),
  `Ext_Col1` VARCHAR(100),
  `Ext_Col2` VARCHAR(100),
  `Ext_Col3` VARCHAR(100),
  `text2` VARCHAR(100),
  `sender_key` VARCHAR(50),
  `k_template_code` VARCHAR(50),
  `k_next_type` VARCHAR(20),
  `MSeq` INT NOT NULL AUTO_INCREMENT,
  `Stat` VARCHAR(100) DEFAULT '0',
  `pSeq` INT,
  `Opt_Cmp` VARCHAR(100),
  `Ext_Col0` VARCHAR(100),
  `Send_Type` VARCHAR(20),
  `DKey` VARCHAR(50),
  `DCnt` INT,
  `Text_Type` VARCHAR(20),
  `ExpireTime` VARCHAR(20),
  `FileSize1` INT,
  `FileLoc2` VARCHAR(100),
  `FileSize2` INT,
  `FileLoc3` VARCHAR(100),
  `FileSize3` INT,
  `FileLoc4` VARCHAR(100),
  `FileSize4` INT,
  `FileLoc5` VARCHAR(100),
  `FileSize5` INT,
  `FileCnt_CheckUp` INT,
  `Insert_Time` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `Send_Time` DATETIME,
  `Report_Time` DATETIME,
  `Tcprecv_Time` DATETIME,
  `Save_Time` DATETIME,
  `Telecom` VARCHAR(20),
  `RepCnt` INT,
  `Server_ID` VARCHAR(50),
  `Opt_Name` VARCHAR(100),
  `RESULT` VARCHAR(100),
  PRIMARY KEY (`MSeq`)
);

CREATE TABLE IF NOT EXISTS `Msg_Result` (
  `Insert_Time` VARCHAR(20),
  `stat` VARCHAR(100),
  `Opt_ID` VARCHAR(50),
  `Ext_Col1` VARCHAR(100),
  `MSeq` INT,
  `opt_cmp` VARCHAR(100),
  `Save_Time` DATETIME,
  `Msg_Type` VARCHAR(20),
  `DstAddr` TEXT,
  `CallBack` VARCHAR(100),
  `Subject` VARCHAR(100),
  `Text` TEXT,
  `FileCnt` INT,
  `FileLoc1` VARCHAR(100),
  `Opt_Post` VARCHAR(100),
  `text2` VARCHAR(100),
  `sender_key` VARCHAR(50),
  `k_template_code` VARCHAR(50),
  `k_next_type` VARCHAR(20),
  `Ext_Col0` VARCHAR(100),
  `Ext_Col2` VARCHAR(100),
  `Ext_Col3` VARCHAR(100),
  `Send_Type` VARCHAR(20),
  `RESULT` TEXT,
  `Send_Time` VARCHAR(20),
  `request_time` VARCHAR(20),
  `result2` VARCHAR(100),
  `FileSize1` INT,
  `report_time` VARCHAR(20),
  `tcprecv_time` VARCHAR(20),
  `Text_Type` VARCHAR(20),
  `PSeq` INT,
  `DKey` VARCHAR(50),
  `DCnt` INT,
  `ExpireTime` VARCHAR(20),
  `FileLoc2` VARCHAR(100),
  `FileSize2` INT,
  `FileLoc3` VARCHAR(100),
  `FileSize3` INT,
  `FileLoc4` VARCHAR(100),
  `FileSize4` INT,
  `FileLoc5` VARCHAR(100),
  `FileSize5` INT,
  `FileCnt_CheckUp` INT,
  `Telecom` VARCHAR(20),
  `RepCnt` INT,
  `Server_ID` VARCHAR(50),
  `Opt_Name` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `MTreatMaterial` (
  `Code` VARCHAR(50),
  `Valid` VARCHAR(10),
  `Name` VARCHAR(100),
  `Clause` VARCHAR(100),
  `Item` VARCHAR(100),
  `CalcFlag` VARCHAR(20),
  `CodeDiv` VARCHAR(20),
  `Standard` VARCHAR(100),
  `Unit` INT,
  `Company` VARCHAR(100),
  `Material` VARCHAR(100),
  `Offer` VARCHAR(100),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `Frequency` INT,
  `Gubun` VARCHAR(20),
  `MyFlag` VARCHAR(20),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  UNIQUE KEY (`Code`)
);

CREATE TABLE IF NOT EXISTS `MTreatMaterialTime` (
  `MaxPrice` DOUBLE,
  `Code` VARCHAR(50),
  `ApplyDate` VARCHAR(20),
  `Valid` VARCHAR(10),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `MediPayDiv` INT,
  `Price` DOUBLE,
  `DuplicationYN` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `AllUnderA` VARCHAR(10),
  `AllUnderB` VARCHAR(10),
  UNIQUE KEY (`ApplyDate`, `Code`)
);

CREATE TABLE IF NOT EXISTS `N010_2` (
  `Div` VARCHAR(20),
  `DemandNum` VARCHAR(50),
  `AcceptanceDate` VARCHAR(20),
  `RequestDiv` VARCHAR(20),
  `AcceptanceNum` VARCHAR(50),
  `InsuredClassDiv` VARCHAR(20),
  `ClinicMark` VARCHAR(100),
  `AcceptanceDiv` VARCHAR(20),
  `DemandCount` INT,
  `DemandAmount` DOUBLE,
  `TreatYearMonth` VARCHAR(20),
  `DemandDiv` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `N010_3` (
  `RequestDiv` VARCHAR(20),
  `AcceptanceDate` VARCHAR(20),
  `DemandNum` VARCHAR(50),
  `DetailsSerialNum` VARCHAR(50),
  `ReturnReasonCode` VARCHAR(50),
  `Note` TEXT,
  `AcceptanceNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `N020_1` (
  `DemandNum` VARCHAR(50),
  `ImformDate` VARCHAR(20),
  `JudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `BundleNum` VARCHAR(50),
  `Reference` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `N020_2` (
  `DetailsSerialNum` VARCHAR(50),
  `PatientName` VARCHAR(100),
  `CarAccidentNo` VARCHAR(50),
  `hiraFirstHospiDate` VARCHAR(20),
  `DemandAmount` DOUBLE,
  `hiraDemandAmount` DOUBLE,
  `hiraTreatFeeAmount` DOUBLE,
  `hiraSelfPayAmount` DOUBLE,
  `hiraFirstTreatCount` INT,
  `hiraFirstTreatAdditionalCount` INT,
  `hiraRetreatCount` INT,
  `hiraRetreatAdditionalCount` INT,
  `hiraTotalHospitalizedDays` INT,
  `hiraMediCationPayDays` INT,
  `MedicineMaxDiffAmount` DOUBLE,
  `TreatFeeAmount` DOUBLE,
  `hiraMedicineMaxDiffAmount` DOUBLE,
  `AcceptanceNum` VARCHAR(50),
  `BundleNum` VARCHAR(50),
  `hiraDetailsPerDayNote` TEXT,
  `CarCompany` VARCHAR(100),
  `GuaranteesNo` VARCHAR(50),
  `JudgeNum` VARCHAR(50),
  `BillSerialNum` VARCHAR(50),
  `DemandNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `N020_3` (
  `AdjustReason` TEXT,
  `JudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `BundleNum` VARCHAR(50),
  `BillSerialNum` VARCHAR(50),
  `DemandNum` VARCHAR(50),
  `DetailsSerialNum` VARCHAR(50),
  `RowNum` VARCHAR(50),
  `Code` VARCHAR(50),
  `UnableJudgeReasonCode` VARCHAR(50),
  `AdjustDetailReason` TEXT,
  `AdjustAmount` DOUBLE,
  `UnitCost` DOUBLE,
  `OneDayMediDose` VARCHAR(100),
  `TotalMediDose` VARCHAR(100),
  `OneTimeMediApprovalDose` VARCHAR(100),
  `MaxAmount` DOUBLE,
  `MedicineMaxDiffAdjustAmount` DOUBLE,
  `Note` TEXT
);

CREATE TABLE IF NOT EXISTS `N020_4` (
  `ItemsDiv` VARCHAR(20),
  `TotalCount` INT,
  `DemandAmount` DOUBLE,
  `SelfPayAmount` DOUBLE,
  `TreatFeeAmount` DOUBLE,
  `ItemsDiv1` VARCHAR(100),
  `TotalCount1` VARCHAR(100),
  `AdjustTreatFeeAmount1` VARCHAR(100),
  `ItemsDiv2` VARCHAR(100),
  `TotalCount2` VARCHAR(100),
  `AdjustTreatFeeAmount2` VARCHAR(100),
  `hiraItemsDiv` VARCHAR(20),
  `hiraTotalCount` INT,
  `hirTreatFeeAmount` DOUBLE,
  `hirSelfPayAmount` DOUBLE,
  `hirDemandAmount` DOUBLE,
  `JudgeNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50),
  `BundleNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `N020_6` (
  `RowNum` VARCHAR(50),
  `PrescriptionGrantNum` VARCHAR(50),
  `AdjustCount` INT,
  `AdjustReason` TEXT,
  `Note` TEXT,
  `DetailsSerialNum` VARCHAR(50),
  `AcceptanceNum` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `NightTreatment` (
  `AutoGasan` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `NonPatient` (
  `Name` VARCHAR(100),
  `ForeignerYN` VARCHAR(10),
  `NonID` VARCHAR(50),
  `IntroducedCount` INT,
  `Point` DOUBLE,
  `UpdId` VARCHAR(50),
  `Ssn` VARCHAR(100),
  `BirthDate` VARCHAR(20),
  `Gender` VARCHAR(10),
  `Addr1` VARCHAR(255),
  `Addr2` VARCHAR(255),
  `ZipCode` VARCHAR(50),
  `TelNo` VARCHAR(50),
  `CTelNo` VARCHAR(50),
  `CellPhone` VARCHAR(100),
  `UpdDate` DATETIME,
  `Note` TEXT,
  `Grade` VARCHAR(100),
  `Valid` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `NonTreatKeyword` (
  `KeyWord` VARCHAR(100),
  `Gubun` VARCHAR(20),
  `Code` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `NonTreatList` (
  `Gubun` VARCHAR(20),
  `GubunNm` VARCHAR(100),
  `ApplyDate` VARCHAR(20),
  `MidClass` VARCHAR(100),
  `SubClass` VARCHAR(100),
  `TreatFiled` VARCHAR(100),
  `Code` VARCHAR(50),
  `Name` VARCHAR(100),
  `Seq` INT,
  `Filed` VARCHAR(100),
  `AreaGubun` VARCHAR(20),
  `Clause` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `NonTreatReport` (
  `TreatDate` VARCHAR(20),
  `Seq` INT,
  `MgmtNo` VARCHAR(50),
  `ClinicNo` VARCHAR(50),
  `YyyyGen` VARCHAR(100),
  `UnionType` VARCHAR(20),
  `TreatDept` VARCHAR(100),
  `AreaGubun` VARCHAR(20),
  `Code` VARCHAR(50),
  `Name` VARCHAR(100),
  `ItemsCode` VARCHAR(50),
  `ItemsName` VARCHAR(100),
  `Clause` VARCHAR(100),
  `Gubun` VARCHAR(20),
  `TreatPrice` DOUBLE,
  `Cnt` DECIMAL(18,2),
  `Price` DOUBLE,
  `Disease1` VARCHAR(100),
  `Disease2` VARCHAR(100),
  `MainTreat` VARCHAR(100),
  `ID` VARCHAR(50),
  `C34` INT,
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `FileDate` VARCHAR(20),
  `TreatID` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `oralexam` (
  `Seq` INT,
  `ExamType` VARCHAR(20),
  `Question` VARCHAR(100),
  `RadioType` VARCHAR(20),
  `checkType` VARCHAR(20),
  `TextType` VARCHAR(20),
  `ApplyDate` VARCHAR(20),
  `Gubun` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `OralExamFileSeq` (
  `Type` VARCHAR(10),
  `MakeDate` VARCHAR(20),
  `Seq` INT,
  `Year` VARCHAR(20),
  `UnionType` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `oralexamitem` (
  `Answer` VARCHAR(100),
  `ItemKey` VARCHAR(50),
  `ItemValue` TEXT,
  `OralSeq` INT,
  `Seq` INT
);

CREATE TABLE IF NOT EXISTS `OrthoColGroup` (
  `GroupID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `GroupName` VARCHAR(100),
  `DoctorID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `Sort` INT,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `OrthoColGroupDetail` (
  `DetailID` VARCHAR(50),
  `GroupID` INT,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `orthoexamanalysis` (
  `SEQ` INT,
  `Tooth1` VARCHAR(100),
  `Tooth2` VARCHAR(100),
  `Tooth3` VARCHAR(100),
  `Tooth4` VARCHAR(100),
  `ArchUpper` VARCHAR(100),
  `ArchLower` VARCHAR(100),
  `OverallExc` VARCHAR(100),
  `Overall` VARCHAR(100),
  `AnteriorExc` VARCHAR(100),
  `Anterior` VARCHAR(100),
  `CalcBase` VARCHAR(100),
  `IntercanineUpper` VARCHAR(100),
  `IntercanineLower` VARCHAR(100),
  `IntermolarUpper` VARCHAR(100),
  `IntermolarLower` VARCHAR(100),
  `Valid` VARCHAR(10),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `OrthoExamID` VARCHAR(50),
  UNIQUE KEY (`SEQ`)
);

CREATE TABLE IF NOT EXISTS `OrthoExamMaster` (
  `ID` VARCHAR(50),
  `TreatDate` VARCHAR(20),
  `Valid` VARCHAR(10),
  `SEQ` INT NOT NULL AUTO_INCREMENT,
  `DoctorID` VARCHAR(50),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `Problem` VARCHAR(100),
  `Equipment` VARCHAR(100),
  `Remark` TEXT,
  `Treatment` VARCHAR(100),
  `CC` VARCHAR(100),
  `ETooth1` VARCHAR(100),
  `ETooth2` VARCHAR(100),
  `ETooth3` VARCHAR(100),
  `ETooth4` VARCHAR(100),
  `MIAAnno` VARCHAR(50),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  PRIMARY KEY (`SEQ`)
);

CREATE TABLE IF NOT EXISTS `orthoimage` (
  `MSEQ` INT,
  `ImageDate` VARCHAR(20),
  `ImageID` VARCHAR(50),
  `Gubun` VARCHAR(20),
  `Valid` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `InkData` LONGBLOB,
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `PaperComment` (
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `Comment` TEXT,
  `Valid` VARCHAR(10),
  `DocType` VARCHAR(20),
  `Gubun` VARCHAR(20),
  `DisSeq` INT,
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `ParticularDetail` (
  `GalreriaDayID` INT,
  `GalreriaTreatID` INT,
  `GalreriaDetailId` VARCHAR(50),
  `GroupID` INT,
  `ItemsCode` VARCHAR(50),
  `ItemsName` VARCHAR(100),
  `InsuranceDiv` INT,
  `MediPayDiv` INT,
  `Clause` VARCHAR(100),
  `Item` VARCHAR(100),
  `CodeDiv` VARCHAR(20),
  `Count` DECIMAL(18,2),
  `Days` INT,
  `OneTimeMediDose` VARCHAR(100),
  `OneTwoDiv` VARCHAR(20),
  `Price` DOUBLE,
  `Num` VARCHAR(50),
  `Seq` INT,
  `Valid` VARCHAR(10)
);

CREATE TABLE IF NOT EXISTS `ParticularGiho` (
  `Gubun` VARCHAR(20),
  `Code` VARCHAR(50),
  `CodeName` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `ParticularPres` (
  `PCode` VARCHAR(50),
  `PNote` TEXT,
  `PresID` INT,
  `Valid` VARCHAR(10),
  `PRemark` TEXT
);

CREATE TABLE IF NOT EXISTS `Patient` (
  `ID` VARCHAR(50),
  `ChartID` VARCHAR(50),
  `Name` VARCHAR(100),
  `DoctorID` VARCHAR(50),
  `VALID` VARCHAR(10),
  `BirthDate` VARCHAR(20),
  `Gender` VARCHAR(10),
  `Cellphone` VARCHAR(100),
  `LastDate` VARCHAR(20),
  `GroupCode` VARCHAR(50),
  `GCellPhone` VARCHAR(100),
  `InsName` VARCHAR(100),
  `NurseID` VARCHAR(50),
  `Addr1` VARCHAR(255),
  `Addr2` VARCHAR(255),
  `Alert` VARCHAR(100),
  `SpecialType1` VARCHAR(100),
  `SpecialType2` VARCHAR(100),
  `SpecialType3` VARCHAR(100),
  `SpecialType4` VARCHAR(100),
  `SpecialType5` VARCHAR(100),
  `SpecialType6` VARCHAR(100),
  `Tendency` VARCHAR(100),
  `CounselFlag` VARCHAR(20),
  `CrmGubun` VARCHAR(20),
  `SogaeType2` VARCHAR(100),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `Ssn` VARCHAR(100),
  `UseNewAddrYN` VARCHAR(10),
  `NAddr1` VARCHAR(255),
  `NAddr2` VARCHAR(255),
  `KakaoSend` VARCHAR(100),
  `FirstDate` VARCHAR(20),
  `SogaeType1` VARCHAR(100),
  `Handicap` VARCHAR(100),
  `ReferID` VARCHAR(50),
  `McType1` VARCHAR(100),
  `NZipCode` VARCHAR(50),
  `ZipCode` VARCHAR(50),
  `TelNo` VARCHAR(50),
  `EMail` VARCHAR(100),
  `AddDate` DATETIME,
  `AutoSmsSend` VARCHAR(100),
  `GSmsSend` VARCHAR(100),
  `Si` VARCHAR(100),
  `Gu` VARCHAR(100),
  `Dong` VARCHAR(100),
  `BdNm` VARCHAR(100),
  `CTelNo` VARCHAR(50),
  `CAAddr1` VARCHAR(255),
  `NCAAddr1` VARCHAR(255),
  `ForeignerYN` VARCHAR(10),
  `Note` TEXT,
  `Grade` VARCHAR(100),
  `request_time` DATETIME,
  `Todo` VARCHAR(100),
  `CAddr1` VARCHAR(255),
  `CAddr2` VARCHAR(255),
  `CZipCode` VARCHAR(50),
  `Special` VARCHAR(100),
  `McType2` VARCHAR(100),
  `IntroducedType` VARCHAR(20),
  `DCPriceFlag` VARCHAR(20),
  `Lunar` VARCHAR(10),
  `NCAddr1` VARCHAR(255),
  `NCAddr2` VARCHAR(255),
  `NCZipCode` VARCHAR(50),
  `UseNewCAddrYN` VARCHAR(10),
  `FavoriteAddr` TEXT,
  `FavoriteNAddr` TEXT,
  `FavoriteCAddr` TEXT,
  `FavoriteNCAddr` TEXT,
  `EName` VARCHAR(100),
  `AlertAppPrint` VARCHAR(100),
  `IntroducedCount` INT,
  `Point` DOUBLE,
  `Balance` DOUBLE,
  `AddId` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `PatientPrintSetting` (
  `Visible` VARCHAR(100),
  `Label` VARCHAR(100),
  `X` VARCHAR(100),
  `Y` VARCHAR(100),
  `Text` TEXT,
  `Font` VARCHAR(100),
  `Tooltip` VARCHAR(100),
  `Width` VARCHAR(100),
  `Height` VARCHAR(100),
  UNIQUE KEY (`Label`)
);

CREATE TABLE IF NOT EXISTS `PatientPrintSettingPreview` (
  `Label` VARCHAR(100),
  `Visible` VARCHAR(100),
  `X` VARCHAR(100),
  `Y` VARCHAR(100),
  `Text` TEXT,
  `Font` VARCHAR(100),
  `Width` VARCHAR(100),
  `Height` VARCHAR(100),
  UNIQUE KEY (`Label`)
);

CREATE TABLE IF NOT EXISTS `PATIENTS` (
  `NUMERO` VARCHAR(100),
  `NOM` VARCHAR(100),
  `PRENOM` VARCHAR(100),
  `NOMKJ` VARCHAR(100),
  `PRENOMKJ` VARCHAR(100),
  `DATE` VARCHAR(20),
  `SECU` VARCHAR(100),
  `RUE` VARCHAR(100),
  `CODE` VARCHAR(50),
  `VILLE` VARCHAR(100),
  `TEL1` VARCHAR(100),
  `TEL2` VARCHAR(100),
  `INFO` VARCHAR(100),
  `PHOTO` LONGBLOB,
  `EXTNUM` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `patientsetting` (
  `MacAddress` VARCHAR(255),
  `Valid` VARCHAR(10),
  `BirthChk` VARCHAR(100),
  `SogaeChk` VARCHAR(100),
  `SpecialChk` VARCHAR(100),
  `CrmChk` VARCHAR(100),
  `MisuChk` VARCHAR(100),
  `DoctorChk` VARCHAR(100),
  `NurseChk` VARCHAR(100),
  `TeamChk` VARCHAR(100),
  `GradeChk` VARCHAR(100),
  `Special2Chk` VARCHAR(100),
  `TendencyChk` VARCHAR(100),
  `CellPhoneChk` VARCHAR(100),
  `TelNoChk` VARCHAR(100),
  `LastDateChk` VARCHAR(100),
  `Special3Chk` VARCHAR(100),
  `NextAppChk` VARCHAR(100),
  `NextRecallChk` VARCHAR(100),
  `CounselChk` VARCHAR(100),
  `Addr1Chk` VARCHAR(100),
  `AddrType` VARCHAR(20),
  `FirstDateChk` VARCHAR(100),
  `NextAppRecallChk` VARCHAR(100),
  `IntroNoteChk` VARCHAR(100),
  `UseMark` VARCHAR(100),
  `InsInfoChk` VARCHAR(100),
  `Special4Chk` VARCHAR(100),
  `Special5Chk` VARCHAR(100),
  `Special6Chk` VARCHAR(100),
  `VisitTimeTipChk` VARCHAR(100),
  `CrmGradeChk` VARCHAR(100),
  `IntroCntChk` VARCHAR(100),
  `FamilyCntChk` VARCHAR(100),
  `MAChk` VARCHAR(100),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  UNIQUE KEY (`MacAddress`)
);

CREATE TABLE IF NOT EXISTS `personallog` (
  `WorkTime` DATETIME,
  `LoginID` VARCHAR(50),
  `PatientID` VARCHAR(50),
  `ChartID` VARCHAR(50),
  `Type` VARCHAR(20),
  `Data` TEXT,
  `IP` VARCHAR(100),
  `PcName` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `Picture` (
  `Picture` LONGBLOB,
  `ID` VARCHAR(50),
  `Valid` VARCHAR(10)
);

CREATE TABLE IF NOT EXISTS `PostIt` (
  `PostItDate` VARCHAR(20),
  `ID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `Seq` INT,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `PostIt` VARCHAR(100),
  `ShowTreat` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `PreReceipt` (
  `ID` VARCHAR(50),
  `VALID` VARCHAR(10),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `Prescription` (
  `Seq` INT,
  `DoctorID` VARCHAR(50),
  `ID` VARCHAR(50),
  `TreatDate` VARCHAR(20),
  `Valid` VARCHAR(10),
  `SignSeq` INT,
  `Sign` VARCHAR(10),
  `TxDiv` VARCHAR(20),
  `MediPayDiv` INT,
  `ListIndex` VARCHAR(100),
  `PrintYN` VARCHAR(10),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `Code` VARCHAR(50),
  `CodeName` VARCHAR(100),
  `TotalDays` INT,
  `Days` INT,
  `OneTimeMediDose` VARCHAR(100),
  `Count` DECIMAL(18,2),
  `HoardDiv` VARCHAR(20),
  `PresId` INT,
  `Usage` VARCHAR(100),
  `PRN` VARCHAR(100),
  `CodeDiv` VARCHAR(20),
  `DiseaseFlag` VARCHAR(20),
  `DCode` VARCHAR(50),
  `DCode2` VARCHAR(100),
  `AddDate` DATETIME,
  `GroupID` INT,
  `Memo` TEXT,
  `Pregnant` VARCHAR(100),
  `AddId` VARCHAR(50),
  `DisplayDays` INT,
  `DurYn` VARCHAR(10),
  `AppPrescription` VARCHAR(100),
  `NonFacePrescription` VARCHAR(100),
  `MT024` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `productitem` (
  `bizitemid` VARCHAR(50),
  `BizItemName` VARCHAR(100),
  `status` VARCHAR(100),
  `saleStartDateTime` DATETIME,
  `saleEndDateTime` DATETIME,
  `stock` DOUBLE,
  `remainStock` DOUBLE,
  `instantConfirm` VARCHAR(100),
  `doctor` VARCHAR(100),
  `slot` INT,
  `Gubun` VARCHAR(20),
  `AppType` VARCHAR(20),
  `Duration` INT,
  `EndTime` VARCHAR(20),
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `StartTime` VARCHAR(20),
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `QuestionAlert` (
  `ImgIndex` VARCHAR(100),
  `AlertID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `Alert` VARCHAR(100),
  `ShowApp` VARCHAR(100),
  `ShowVisit` VARCHAR(100),
  `ShowTreat` VARCHAR(100),
  `ShowPres` VARCHAR(100),
  `Gubun` VARCHAR(20),
  `ToolTip` VARCHAR(100),
  `HiddenYn` VARCHAR(10),
  `DisSeq` INT
);

CREATE TABLE IF NOT EXISTS `Recall` (
  `AppDate` VARCHAR(20),
  `RecallDate` VARCHAR(20),
  `ID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `ChangeType` VARCHAR(20),
  `RecallID` INT NOT NULL AUTO_INCREMENT,
  `RecallTime` VARCHAR(20),
  `DoctorId` VARCHAR(50),
  `Duration` INT,
  `Todo` VARCHAR(100),
  `Slot` VARCHAR(100),
  `KeyValue` TEXT,
  `UpdDate` DATETIME,
  `ChangePreType` VARCHAR(20),
  `EtcAppType` VARCHAR(20),
  `ExecFlag` VARCHAR(20),
  `SmsSendYN` VARCHAR(10),
  `AppColor` VARCHAR(100),
  `AppColorF` INT,
  `AppNote` TEXT,
  `NurseID` VARCHAR(50),
  `InputID` VARCHAR(50),
  `Sort` INT,
  `ChangeDate` DATETIME,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `Type` VARCHAR(20),
  `Note` TEXT,
  `Result` TEXT,
  `Contact` VARCHAR(100),
  `ContactDate` VARCHAR(20),
  `ConfirmID` VARCHAR(50),
  `CrmResult` TEXT,
  `History` TEXT,
  `CrmInput` VARCHAR(100),
  `Method` VARCHAR(100),
  PRIMARY KEY (`RecallID`)
);

CREATE TABLE IF NOT EXISTS `Receipt` (
  `TreatDate` VARCHAR(20),
  `Valid` VARCHAR(10),
  `CashPrice` DOUBLE,
  `CardPrice` DOUBLE,
  `OnlinePrice` DOUBLE,
  `ID` VARCHAR(50),
  `ReceiptKey` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `ReceiptID` VARCHAR(50),
  `ReceiptDate` VARCHAR(20),
  `ReceiptPrice` DOUBLE,
  `PlanID` VARCHAR(50),
  `Done` VARCHAR(10),
  `BeautiVat` DOUBLE,
  `NonInsuranceAmount` DOUBLE,
  `DoctorId` VARCHAR(50),
  `ReceiptCode` VARCHAR(50),
  `Note` TEXT,
  `CardFeePrice` DOUBLE,
  `DiscountRate` DOUBLE NOT NULL DEFAULT 0,
  `DiscountPrice` DOUBLE,
  `AddDisPrice` DOUBLE,
  `CardCode` VARCHAR(50),
  `CD` VARCHAR(100),
  `Singo` VARCHAR(10),
  `Singoed` VARCHAR(10),
  `PrePrice` VARCHAR(10),
  `CloseDate` VARCHAR(20),
  `CloseId` VARCHAR(50),
  `CancelNote` TEXT,
  `CancelDate` VARCHAR(20),
  `CancelId` VARCHAR(50),
  `HealthApp` VARCHAR(10),
  `InsPrice` DOUBLE,
  `NonInsPrice` DOUBLE,
  `Receiptor` VARCHAR(100),
  `TreatGubun` VARCHAR(20),
  `ExceptCash` INT,
  `ExceptCard` INT,
  `ExceptOnline` INT,
  `C34` INT,
  `DiscountGubun` VARCHAR(20),
  `InsSelfPrice` DOUBLE,
  `NonTreatPrice` DOUBLE,
  `NonEtcPrice` DOUBLE,
  `ChargeChk` VARCHAR(100),
  `NonEtcName` VARCHAR(100),
  `BeautiPrice` DOUBLE,
  `SubstractKey` VARCHAR(50),
  `GalreriaTreatId` INT,
  `ItemsCode` VARCHAR(50),
  `SubstractSelfPrice` VARCHAR(100),
  `SignSeq` INT,
  `HealthAppPrice` DOUBLE,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `CreditReceiptID` VARCHAR(50),
  `ReceiptGroup` VARCHAR(100),
  `InsCustomChk` VARCHAR(10),
  `HPrice` DOUBLE,
  `AutoSingoed` VARCHAR(10),
  `KioskReceiptID` VARCHAR(50),
  `GroupID` INT,
  `UnionType` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `ReceiptCalc` (
  `CalcPrice` DOUBLE,
  `Id` VARCHAR(50),
  `CalcDate` VARCHAR(20),
  `VALID` VARCHAR(10),
  `CalcGubun` VARCHAR(20),
  `ReturnGubun` VARCHAR(20),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `DoctorId` VARCHAR(50),
  `CalcID` INT
);

CREATE TABLE IF NOT EXISTS `ReceiptChart` (
  `DoctorId` VARCHAR(50),
  `Seq` INT,
  `Valid` VARCHAR(10),
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `Note` TEXT,
  `SignData` LONGBLOB,
  `ReceiptID` VARCHAR(50),
  `ReceiptGubun` VARCHAR(20),
  `ReceiptDate` VARCHAR(20),
  `ReceiptPrice` DOUBLE,
  `ReceiptAddId` VARCHAR(50),
  `Id` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `ReceiptClose` (
  `ReceiptDate` VARCHAR(20),
  `Valid` VARCHAR(10)
);

CREATE TABLE IF NOT EXISTS `ReceiptPlan` (
  `DiscountPrice` DOUBLE,
  `PlanID` INT NOT NULL AUTO_INCREMENT,
  `Valid` VARCHAR(10),
  `PlanName` VARCHAR(100),
  `ID` VARCHAR(50),
  `StartDate` VARCHAR(20),
  `RealPrice` DOUBLE,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `OriPlanID` VARCHAR(50),
  `DoctorID` VARCHAR(50),
  `TotalPrice` DOUBLE,
  `Remark` TEXT,
  `EndDate` VARCHAR(20),
  `ReceiptCode` VARCHAR(50),
  `DiscountRate` DOUBLE,
  `DiscountCode` VARCHAR(50),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  PRIMARY KEY (`PlanID`)
);

CREATE TABLE IF NOT EXISTS `ReceiptSetting` (
  `JikinData` LONGBLOB,
  `CardRound` VARCHAR(100),
  `DefaultReceipt` VARCHAR(100),
  `CardRoundDownFlag` VARCHAR(20),
  `MisuApplyFlag` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `RecommendDisease` (
  `DCode` VARCHAR(50),
  `ItemsCode` VARCHAR(50),
  `Seq` INT
);

CREATE TABLE IF NOT EXISTS `Refer` (
  `ReferDate` VARCHAR(20),
  `SendDoctorID` VARCHAR(50),
  `ID` VARCHAR(50),
  `ReceiveDoctorID` VARCHAR(50),
  `Note` TEXT,
  `Tooth1` VARCHAR(100),
  `Tooth2` VARCHAR(100),
  `Tooth3` VARCHAR(100),
  `Tooth4` VARCHAR(100),
  `VisitID` VARCHAR(50),
  `TXKey` VARCHAR(50),
  `Valid` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  `ReferID` INT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`ReferID`)
);

CREATE TABLE IF NOT EXISTS `ReferNote` (
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `Note` TEXT,
  `Valid` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `resultformat` (
  `StartPos` INT,
  `Size` INT,
  `ColumnName` VARCHAR(100),
  `DeleteColumn` VARCHAR(100),
  `Version` VARCHAR(100),
  `Format` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `sdb_Doctorsafe` (
  `Data` TEXT,
  `ID` VARCHAR(50),
  UNIQUE KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `sdb_PatientSafe` (
  `data` TEXT,
  `Id` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `SeNote` (
  `Seq` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `Note` TEXT,
  `Gubun` VARCHAR(20),
  `Valid` VARCHAR(10),
  `updID` VARCHAR(50),
  `UpdDate` DATETIME,
  `DefaultFlag` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `SEPatient` (
  `Id` VARCHAR(50),
  `Valid` VARCHAR(10),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `PatientID` VARCHAR(50),
  `ChartID` VARCHAR(50),
  `Name` VARCHAR(100),
  `CellPhone` VARCHAR(100),
  `Ssn` VARCHAR(100),
  `BirthDate` VARCHAR(20),
  `Gender` VARCHAR(10),
  `Addr` TEXT,
  `TelNo` VARCHAR(50),
  `Email` VARCHAR(100),
  `DoctorID` VARCHAR(50),
  `UnionType` VARCHAR(20),
  `CardNumber` VARCHAR(100),
  `UnionGiho` VARCHAR(100),
  `School` VARCHAR(100),
  `Grade` VARCHAR(100),
  `Class` VARCHAR(100),
  `No` VARCHAR(50),
  `Gubun` VARCHAR(20),
  `Type` VARCHAR(20),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `SetDoctorChair` (
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `DoctorID` VARCHAR(50),
  `DisSeq` INT,
  `ChairName` VARCHAR(100),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `Settings` (
  `ClientID` VARCHAR(50),
  `SCEquipID` VARCHAR(50),
  `CAEquipID` VARCHAR(50),
  `SharePath` TEXT
);

CREATE TABLE IF NOT EXISTS `SExam` (
  `ID` VARCHAR(50),
  `ExamDate` VARCHAR(20),
  `DoctorID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `SignSeq` INT,
  `FileName` VARCHAR(100),
  `ChargeGubun` VARCHAR(10),
  `UpdDate` DATETIME,
  `SchoolID` VARCHAR(50),
  `Type` VARCHAR(20),
  `UpdId` VARCHAR(50),
  `Seq` INT,
  `Location` VARCHAR(100),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `OralExam` TEXT,
  `OralExamResult` TEXT,
  `Q1Type` VARCHAR(20),
  `Q1Up` VARCHAR(100),
  `Q1Bo` VARCHAR(100),
  `Q2Type` VARCHAR(20),
  `Q2Up` VARCHAR(100),
  `Q2Bo` VARCHAR(100),
  `Q3Type` VARCHAR(20),
  `Q3Up` VARCHAR(100),
  `Q3Bo` VARCHAR(100),
  `Q4Type` VARCHAR(20),
  `Q4Etc` VARCHAR(100),
  `Q5Type` VARCHAR(20),
  `Q6Type` VARCHAR(20),
  `Q7Type` VARCHAR(20),
  `Q7Etc` VARCHAR(100),
  `Q8Type` VARCHAR(20),
  `Q8Type2` VARCHAR(100),
  `Q9Type` VARCHAR(20),
  `Q9Etc` VARCHAR(100),
  `Q10Type` VARCHAR(20),
  `Q10Etc` VARCHAR(100),
  `Q11Type` VARCHAR(20),
  `Q11Etc` VARCHAR(100),
  `Q12Type` VARCHAR(20),
  `Remark1` VARCHAR(100),
  `Remark2` VARCHAR(100),
  `ExamPrice` DOUBLE,
  `Grade` VARCHAR(100),
  `Class` VARCHAR(100),
  `No` VARCHAR(50),
  `DoctorExam` VARCHAR(100),
  `DocTotal` DOUBLE,
  `DocChart` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `sexamchargemaster` (
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `ExamDateF` VARCHAR(100),
  `ExamDateT` VARCHAR(100),
  `Cnt` DECIMAL(18,2),
  `ExamPrice` DOUBLE,
  `MakeFileDate` DATETIME,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `sexamchargePerson` (
  `ExamDate` VARCHAR(20),
  `Name` VARCHAR(100),
  `ID` VARCHAR(50),
  `UnionType` VARCHAR(20),
  `Gubun` VARCHAR(20),
  `DoctorID` VARCHAR(50),
  `MasterSeq` INT
);

CREATE TABLE IF NOT EXISTS `SignData` (
  `Seq` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `DoctorId` VARCHAR(50),
  `ChartID` VARCHAR(50),
  `Name` VARCHAR(100),
  `TreatDate` VARCHAR(20),
  `Gubun` VARCHAR(20),
  `FileName` VARCHAR(100),
  `AddDate` DATETIME,
  `AddID` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `SignPadNiceSetting` (
  `COMPort` INT,
  `Valid` VARCHAR(10),
  `MacAddress` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `SMSAlert` (
  `UseYN` VARCHAR(10),
  `PCName` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `SmsData` (
  `SeqNo` VARCHAR(50),
  `ErrCode` VARCHAR(50),
  `Result` TEXT,
  `Rdate` VARCHAR(20),
  `InDate` VARCHAR(20),
  `Rphone1` VARCHAR(100),
  `Rphone2` VARCHAR(100),
  `Rphone3` VARCHAR(100),
  `Sphone1` VARCHAR(100),
  `Sphone2` VARCHAR(100),
  `Sphone3` VARCHAR(100),
  `RecvName` VARCHAR(100),
  `InTime` VARCHAR(20),
  `Rtime` VARCHAR(20),
  `Msg` TEXT
);

CREATE TABLE IF NOT EXISTS `SMSMSGFavWord` (
  `DisSeq` INT,
  `MsgSubject` VARCHAR(100),
  `Comments` TEXT,
  `Valid` VARCHAR(10),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `FilePath` TEXT,
  `LMSYN` VARCHAR(10),
  `DFormat` VARCHAR(100),
  `TFormat` VARCHAR(100),
  `DaysFormat` VARCHAR(100),
  `SendTelNo` VARCHAR(50),
  `MsgGubun` VARCHAR(20),
  `SEQ` INT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`SEQ`)
);

CREATE TABLE IF NOT EXISTS `SMSMsgGuide` (
  `SEQ` INT,
  `MsgSubject` VARCHAR(100),
  `Comments` TEXT,
  `desc` TEXT,
  `Valid` VARCHAR(10)
);

CREATE TABLE IF NOT EXISTS `SMSMsgNew` (
  `MsgID` VARCHAR(50),
  `MsgSubject` VARCHAR(100),
  `Comments` TEXT,
  `SendTelNo` VARCHAR(50),
  `k_MsgID` VARCHAR(50),
  `FilePath` TEXT,
  `LMSYN` VARCHAR(10),
  `Parents` VARCHAR(100),
  `Valid` VARCHAR(10),
  `SendFlag` VARCHAR(20),
  `MsgGubun` VARCHAR(20),
  `TermType` VARCHAR(20),
  `Child` VARCHAR(100),
  `TermDate` VARCHAR(20),
  `DisSeq` INT,
  `SendTimeTOT` VARCHAR(100),
  `SendTimeMON` VARCHAR(100),
  `SendTimeTUE` VARCHAR(100),
  `SendTimeWED` VARCHAR(100),
  `SendTimeTHU` VARCHAR(100),
  `SendTimeFRI` VARCHAR(100),
  `SendTimeSAT` VARCHAR(100),
  `SendTimeSUN` VARCHAR(100),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `SendTimeType` VARCHAR(20),
  `DFormat` VARCHAR(100),
  `TFormat` VARCHAR(100),
  `DaysFormat` VARCHAR(100),
  `SogaeType1` VARCHAR(100),
  `SogaeType2` VARCHAR(100),
  `Tendency` VARCHAR(100),
  `CrmGubun` VARCHAR(20),
  `CounselFlag` VARCHAR(20),
  `SpecialType1` VARCHAR(100),
  `SpecialType2` VARCHAR(100),
  `SpecialType3` VARCHAR(100),
  `SpecialType4` VARCHAR(100),
  `DoctorChoice` VARCHAR(100),
  `DoctorID` VARCHAR(50),
  `AppTreatmentKind` VARCHAR(20),
  `AppDetailAppType` VARCHAR(20),
  `RecType` VARCHAR(20),
  `Agreement` VARCHAR(100),
  `VisitExecuteFlag` VARCHAR(20),
  `NewPatientFlag` VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS `SMSMsgSuga` (
  `CODE` VARCHAR(50),
  `Valid` VARCHAR(10),
  `MsgID` VARCHAR(50),
  `SugaName` VARCHAR(100),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `SMSMSGWordReplace` (
  `Word` VARCHAR(100),
  `Convert` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `SmsSetting` (
  `UseFlag` VARCHAR(20),
  `LimitStart` VARCHAR(100),
  `LimitEnd` VARCHAR(100),
  `AppTime` VARCHAR(20),
  `AutoLMS` VARCHAR(100),
  `AtalkReMsg` TEXT,
  `ServerPath` TEXT,
  `SenderKey` VARCHAR(50),
  `SejongApiKey` VARCHAR(50),
  `KmsgChannelID` VARCHAR(50),
  `SMSType` VARCHAR(20),
  `NewVersion` VARCHAR(100),
  `sejongHost` VARCHAR(100),
  `CustNo` VARCHAR(50),
  `ServerIP` VARCHAR(100),
  `Port` VARCHAR(100),
  `Id` VARCHAR(50),
  `PassWd` VARCHAR(100),
  `Path` TEXT,
  `SMSCID` VARCHAR(50),
  `SMSID` VARCHAR(50),
  `SMSPW` VARCHAR(100),
  `SettingOld` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `smtpserver` (
  `Server` VARCHAR(100),
  `Port` VARCHAR(100),
  `ID` VARCHAR(50),
  `PassWd` VARCHAR(100),
  `Email` VARCHAR(100),
  `UseSSL` VARCHAR(100),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `SpecialType` (
  `Code` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `CodeName` VARCHAR(100),
  `Color` VARCHAR(100),
  `Valid` VARCHAR(10),
  `DisSeq` INT,
  `Remark` TEXT,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `SubMenu` (
  `FormID` VARCHAR(50),
  `CallFormID` VARCHAR(50),
  `CallFormName` VARCHAR(100),
  `MenuType` VARCHAR(20),
  `Sort` INT
);

CREATE TABLE IF NOT EXISTS `TimerSet` (
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `Title` VARCHAR(100),
  `TimerTime` VARCHAR(20),
  `OrderBy` VARCHAR(100),
  `Valid` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdDate` DATETIME,
  `UpdID` VARCHAR(50),
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `TimerSetting` (
  `TimerTime` VARCHAR(20),
  `AlarmTime` VARCHAR(20),
  `Seq` INT,
  `Blink` VARCHAR(100),
  `Alarm` VARCHAR(100),
  `TopMost` VARCHAR(100),
  `AfterTimer` VARCHAR(100),
  `DefaultTime` VARCHAR(20),
  `DefaultTimeButton` VARCHAR(100),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `TreatDentalHygienist` (
  `DoctorId` VARCHAR(50),
  `DentalHygienistId` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `TreatMaterial` (
  `MaterialCode` VARCHAR(50),
  `Valid` VARCHAR(10),
  `MaterialName` VARCHAR(100),
  `MakeCompany` VARCHAR(100),
  `InComeCompany` VARCHAR(100),
  `Standards` VARCHAR(100),
  `Unit` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `TreatMaterialIO` (
  `MaterialCode` VARCHAR(50),
  `BuyDate` VARCHAR(20),
  `Valid` VARCHAR(10),
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `Price` DOUBLE,
  `SugaFlag` VARCHAR(10),
  `Confirm` VARCHAR(10),
  `CompanyCode` VARCHAR(50),
  `Amount` DOUBLE,
  `BuyPrice` DOUBLE,
  `PreGubun` VARCHAR(20),
  `Note` TEXT,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `TreatMemo` (
  `CodeKind` VARCHAR(20),
  `Code` VARCHAR(50),
  `Memo` TEXT,
  `Valid` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `TreatNote` (
  `Code` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Note` TEXT,
  `Valid` VARCHAR(10),
  `OrderBy` VARCHAR(100),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `TX0124` (
  `c21` VARCHAR(100),
  `c34` INT NOT NULL AUTO_INCREMENT,
  `c45` VARCHAR(100),
  `c88` VARCHAR(100),
  `c76` VARCHAR(10),
  `c85` VARCHAR(100),
  `C66` VARCHAR(100),
  `C03` VARCHAR(10),
  `C98` VARCHAR(100),
  `C99` DATETIME,
  `C23` VARCHAR(100),
  `C79` VARCHAR(100),
  `C20` VARCHAR(100),
  `C73` LONGBLOB,
  `C22` VARCHAR(100),
  `C67` VARCHAR(100),
  `C58` VARCHAR(100),
  `C37` VARCHAR(100),
  `C96` VARCHAR(100),
  `C97` DATETIME,
  `C65` VARCHAR(100),
  `C02` VARCHAR(100),
  `C49` VARCHAR(10),
  `C93` INT,
  `Tooth1` VARCHAR(100),
  `Tooth2` VARCHAR(100),
  `Tooth3` VARCHAR(100),
  `Tooth4` VARCHAR(100),
  `C16` VARCHAR(10),
  `C60` VARCHAR(10),
  `AddTreat` VARCHAR(100),
  `C04` VARCHAR(100),
  `C78` VARCHAR(10),
  `C35` VARCHAR(100),
  `C12` VARCHAR(100),
  `C94` VARCHAR(100),
  `C95` VARCHAR(100),
  `C01` VARCHAR(100),
  `Price` DOUBLE,
  `TreatPrice` DOUBLE,
  `DcRate` DOUBLE,
  `DcPrice` DOUBLE,
  PRIMARY KEY (`c34`)
);

CREATE TABLE IF NOT EXISTS `TX0520` (
  `C70` INT,
  `C62` VARCHAR(100),
  `C68` LONGBLOB,
  `C69` VARCHAR(100),
  `C16` VARCHAR(100),
  `C23` VARCHAR(100),
  `C74` VARCHAR(10),
  `C96` VARCHAR(100),
  `C97` DATETIME,
  `C85` VARCHAR(100),
  `C86` VARCHAR(100),
  `C87` VARCHAR(100),
  `C88` VARCHAR(100),
  `C89` VARCHAR(100),
  `C90` VARCHAR(100),
  `C91` VARCHAR(100),
  `C92` VARCHAR(100),
  `C93` VARCHAR(100),
  `C34` INT,
  `C98` VARCHAR(100),
  `C99` DATETIME,
  `C94` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `Tx1435` (
  `C76` VARCHAR(100),
  `C81` VARCHAR(100),
  `C23` VARCHAR(100),
  `C41` VARCHAR(100),
  `C35` VARCHAR(100),
  `C10` VARCHAR(10),
  `C96` VARCHAR(100),
  `C97` DATETIME,
  `C62` VARCHAR(100),
  `C06` VARCHAR(10),
  `C65` VARCHAR(10),
  `C82` VARCHAR(100),
  `C51` VARCHAR(100),
  `Tooth1` VARCHAR(100),
  `Tooth2` VARCHAR(100),
  `Tooth3` VARCHAR(100),
  `Tooth4` VARCHAR(100),
  `C16` VARCHAR(10),
  `C04` VARCHAR(10),
  `C49` VARCHAR(10),
  `C60` VARCHAR(10),
  `C94` INT,
  `C95` INT,
  `C85` VARCHAR(100),
  `C29` LONGBLOB,
  `C80` LONGBLOB,
  `C86` VARCHAR(100),
  `C87` VARCHAR(100),
  `C88` VARCHAR(100),
  `C89` VARCHAR(100),
  `C90` VARCHAR(100),
  `C45` VARCHAR(100),
  `C98` VARCHAR(100),
  `C99` DATETIME,
  `ToothPLAN1` VARCHAR(100),
  `ToothPLAN2` VARCHAR(100),
  `ToothPLAN3` VARCHAR(100),
  `ToothPLAN4` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `TX1686` (
  `C34` INT,
  `C47` VARCHAR(100),
  `C79` VARCHAR(100),
  `C11` VARCHAR(100),
  `C44` VARCHAR(100),
  `C55` VARCHAR(100),
  `C19` VARCHAR(100),
  `C13` VARCHAR(100),
  `C16` VARCHAR(100),
  `C87` VARCHAR(100),
  `C69` VARCHAR(100),
  `C14` VARCHAR(10),
  `C96` VARCHAR(100),
  `C97` VARCHAR(100),
  `C98` VARCHAR(100),
  `C99` DATETIME,
  `C01` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `TX2223` (
  `C20` VARCHAR(100),
  `C02` VARCHAR(100),
  `C35` VARCHAR(100),
  `C61` VARCHAR(100),
  `C77` VARCHAR(100),
  `C12` VARCHAR(100),
  `C84` VARCHAR(100),
  `C53` VARCHAR(100),
  `C50` VARCHAR(100),
  `C10` VARCHAR(10),
  `C96` VARCHAR(100),
  `C97` DATETIME,
  `C40` VARCHAR(100),
  `C51` VARCHAR(100),
  `C21` VARCHAR(100),
  `C52` VARCHAR(100),
  `C70` VARCHAR(100),
  `C71` VARCHAR(100),
  `C72` VARCHAR(100),
  `C73` LONGBLOB,
  `C60` VARCHAR(100),
  `C34` INT,
  `C45` INT NOT NULL AUTO_INCREMENT,
  `C98` VARCHAR(100),
  `C99` DATETIME,
  `PlanID` VARCHAR(50),
  `C56` VARCHAR(100),
  PRIMARY KEY (`C45`)
);

CREATE TABLE IF NOT EXISTS `tx3018` (
  `C34` INT
);

CREATE TABLE IF NOT EXISTS `tx3127` (
  `C75` VARCHAR(100),
  `C76` VARCHAR(10),
  `C98` VARCHAR(100),
  `C99` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `TX3503` (
  `C51` VARCHAR(100),
  `C52` VARCHAR(100),
  `C71` VARCHAR(100),
  `C72` VARCHAR(100),
  `C85` VARCHAR(100),
  `C74` VARCHAR(100),
  `C73` LONGBLOB,
  `C62` VARCHAR(100),
  `C41` VARCHAR(100),
  `C31` VARCHAR(100),
  `C32` VARCHAR(100),
  `C81` VARCHAR(100),
  `C82` VARCHAR(100),
  `C96` VARCHAR(100),
  `C97` VARCHAR(100),
  `C98` VARCHAR(100),
  `C99` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `TX3504` (
  `C86` VARCHAR(100),
  `C41` VARCHAR(100),
  `C85` VARCHAR(100),
  `C83` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `TX5719` (
  `C44` VARCHAR(100),
  `C29` VARCHAR(10),
  `C98` VARCHAR(100),
  `C99` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `TX8088` (
  `C86` VARCHAR(100),
  `C12` VARCHAR(100),
  `C28` VARCHAR(100),
  `C21` VARCHAR(100),
  `C76` VARCHAR(10),
  `C98` VARCHAR(100),
  `C99` DATETIME,
  `C96` VARCHAR(100),
  `C97` DATETIME
);

CREATE TABLE IF NOT EXISTS `txcase` (
  `TxKey` VARCHAR(50),
  `DetailTXKey` VARCHAR(50),
  `Cnt` DECIMAL(18,2),
  `DetailTXKey2` VARCHAR(100),
  `DetailTXName2` VARCHAR(100),
  `Memo` TEXT,
  `DetailMemo` TEXT,
  `CaseID` INT,
  `CaseName` VARCHAR(100),
  `Sort` INT,
  `GroupId` VARCHAR(50),
  `DoctorID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `Id` INT NOT NULL AUTO_INCREMENT,
  `UpdId` VARCHAR(50),
  `UpdDate` DATETIME,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `TxExam` (
  `ExamType` VARCHAR(20),
  `Tooth` VARCHAR(100),
  `DisSeq` INT,
  `Data` TEXT,
  `SelectOption` VARCHAR(100),
  `Addid` VARCHAR(50),
  `AddDate` DATETIME,
  `TXKEY` VARCHAR(50),
  `Valid` VARCHAR(10),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `C74` VARCHAR(10),
  `C98` VARCHAR(100),
  `C99` DATETIME,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `TxImage` (
  `Code` VARCHAR(50),
  `ImageName` VARCHAR(100),
  `Gubun` VARCHAR(20),
  `PreviewYN` VARCHAR(10),
  `TreatKind` VARCHAR(20),
  `Valid` VARCHAR(10),
  `Image` LONGBLOB,
  `ReceiptYn` VARCHAR(10),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `tximagetree` (
  `Code` VARCHAR(50),
  `DoctorID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `Sort` INT,
  `TreatKind` VARCHAR(20),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `TxNote` (
  `Gubun` VARCHAR(20),
  `Note` TEXT,
  `DoctorID` VARCHAR(50),
  `TreatKind` VARCHAR(20),
  `Valid` VARCHAR(10),
  `Sort` INT,
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `GSort` INT,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `TxSetting` (
  `DoctorID` VARCHAR(50),
  `Gubun` VARCHAR(20),
  `Code` VARCHAR(50),
  `UseYN` VARCHAR(10),
  `DefaultUse` VARCHAR(100),
  `DefaultSetUse` VARCHAR(10),
  `CodeName` VARCHAR(100),
  `InputType` VARCHAR(20),
  `Sort` INT,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `ChartShowYn` VARCHAR(10),
  `KindColor` INT,
  `ListColor` INT,
  `SetValue` TEXT,
  `FilterYn` VARCHAR(10),
  `Valid` VARCHAR(10),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `Id` INT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `txtree` (
  `GroupName` VARCHAR(100),
  `groupid` VARCHAR(50),
  `DoctorID` VARCHAR(50),
  `uppergroupid` VARCHAR(50),
  `Valid` VARCHAR(10),
  `Sort` INT,
  `TreatKind` VARCHAR(20),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `txtreecode` (
  `SelectTooth` VARCHAR(100),
  `TreatKind` VARCHAR(20),
  `TXKey` VARCHAR(50),
  `Valid` VARCHAR(10),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `TXName` VARCHAR(100),
  `DisplayName` VARCHAR(100),
  `Clause` VARCHAR(100),
  `Price` DOUBLE,
  `ReceiptGubun` VARCHAR(20),
  `AddTreat` VARCHAR(100),
  `ToothMark` VARCHAR(100),
  `ToothColor` VARCHAR(100),
  `CalcFlag` VARCHAR(20),
  `Sort` INT,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `txtreetreat` (
  `doctorid` VARCHAR(50),
  `TXKey` VARCHAR(50),
  `GROUPID` VARCHAR(50),
  `TreatKind` VARCHAR(20),
  `TXName` VARCHAR(100),
  `Valid` VARCHAR(10),
  `Sort` INT,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `txtreetreatsub` (
  `DetailTXKey` VARCHAR(50),
  `TXName` VARCHAR(100),
  `Valid` VARCHAR(10),
  `GroupId` VARCHAR(50),
  `DoctorID` VARCHAR(50),
  `TxKey` VARCHAR(50),
  `TreatKind` VARCHAR(20),
  `Sort` INT,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  UNIQUE KEY (`GroupId`, `DoctorID`, `TxKey`, `TreatKind`, `DetailTXKey`)
);

CREATE TABLE IF NOT EXISTS `UserAuthor` (
  `Author` VARCHAR(100),
  `LoginID` VARCHAR(50),
  `Valid` VARCHAR(10)
);

CREATE TABLE IF NOT EXISTS `UserTable` (
  `LoginID` VARCHAR(50),
  `GroupAuthorID` VARCHAR(50),
  `FormId` VARCHAR(50),
  `SystemID` VARCHAR(50),
  `PassWdData` TEXT,
  `Valid` VARCHAR(10),
  `DoctorID` VARCHAR(50),
  `UpdDate` DATETIME,
  `UpdID` VARCHAR(50),
  `AddId` VARCHAR(50),
  `AddDate` DATETIME,
  `PassWd` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `UserTableHistory` (
  `LoginID` VARCHAR(50),
  `DoctorID` VARCHAR(50),
  `SystemID` VARCHAR(50),
  `FormID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `PassWdData` TEXT,
  `ModifyID` VARCHAR(50),
  `ModifyDate` DATETIME,
  `PassWd` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `Visit` (
  `ID` VARCHAR(50),
  `Visitdate` VARCHAR(20),
  `Valid` VARCHAR(10),
  `VisitID` INT NOT NULL AUTO_INCREMENT,
  `VisitTime` VARCHAR(20),
  `DateSeq` INT,
  `ExecuteFlag` VARCHAR(20),
  `ApptimeID` VARCHAR(50),
  `DoctorID` VARCHAR(50),
  `VisitFlag` VARCHAR(20),
  `TreatFlag` VARCHAR(10),
  `CloseFlag` VARCHAR(10),
  `HomeFlag` VARCHAR(10),
  `ERYN` VARCHAR(10),
  `BeforeDoctorId` VARCHAR(50),
  `CallFlag` VARCHAR(20),
  `Gubun` VARCHAR(20),
  `AddDate` DATETIME,
  `Memo` TEXT,
  `TreatTime` VARCHAR(20),
  `CloseTime` VARCHAR(20),
  `HomeTime` VARCHAR(20),
  `ImgxFlag` VARCHAR(10),
  `ReferFlag` VARCHAR(20),
  `AddID` VARCHAR(50),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `ParentYN` VARCHAR(10),
  `FirstPcName` VARCHAR(100),
  `NurseID` VARCHAR(50),
  `GalreriaCloseFlag` VARCHAR(10),
  `PcName` VARCHAR(100),
  `PcName2` VARCHAR(100),
  `HomePCName` VARCHAR(100),
  `CheckYN` VARCHAR(10),
  `VisitNewColor` VARCHAR(100),
  PRIMARY KEY (`VisitID`)
);

CREATE TABLE IF NOT EXISTS `VisitAppSetting` (
  `AddCC` VARCHAR(100),
  `VisitDoctorId` VARCHAR(50),
  `VisitGubun` VARCHAR(20),
  `MedicalTextType` VARCHAR(20),
  `AddDate` DATETIME,
  `AddID` VARCHAR(50),
  `VisitStep` VARCHAR(100),
  `SaveStep` VARCHAR(100),
  `VisitGubun1` VARCHAR(100),
  `VisitGubun2` VARCHAR(100),
  `ShowInput` VARCHAR(100),
  `ShowTodo` VARCHAR(100),
  `VisitPurpose` VARCHAR(100),
  `TodoToCC` VARCHAR(100),
  `UpdDate` DATETIME,
  `UpdID` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `VisitNewColor` (
  `CodeName` VARCHAR(100),
  `Code` VARCHAR(50),
  `Color` VARCHAR(100),
  `DisSeq` INT,
  `Valid` VARCHAR(10),
  `Remark` TEXT,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `AddId` VARCHAR(50),
  `AddDate` DATETIME
);

CREATE TABLE IF NOT EXISTS `VisitSetting` (
  `VisitRows` VARCHAR(100),
  `VisitColumnFlag` VARCHAR(20),
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `VisitColumnNM` VARCHAR(100),
  `VisitColumnID` VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS `Warning` (
  `Seq` INT NOT NULL AUTO_INCREMENT,
  `Title` VARCHAR(100),
  `FileID` VARCHAR(50),
  `Valid` VARCHAR(10),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  PRIMARY KEY (`Seq`)
);

CREATE TABLE IF NOT EXISTS `WeisureSetting` (
  `Hospitals_id` VARCHAR(50),
  `DoctorID` VARCHAR(50),
  `Seq` INT,
  `NurseID` VARCHAR(50),
  `ModiDelFlag` VARCHAR(20),
  `Valid` VARCHAR(10),
  `AddID` VARCHAR(50),
  `AddDate` DATETIME,
  `UpdID` VARCHAR(50),
  `UpdDate` DATETIME,
  `HospitalMaxCount` INT,
  `DoctorMaxCount` INT
);

CREATE TABLE IF NOT EXISTS `worklog` (
  `WorkTime` DATETIME,
  `LoginID` VARCHAR(50),
  `PatientID` VARCHAR(50),
  `ChartID` VARCHAR(50),
  `Type` VARCHAR(20),
  `TableID` INT,
  `WorkData` TEXT,
  `WorkDetail` TEXT,
  `IP` VARCHAR(100),
  `PcName` VARCHAR(100),
  `FormName` VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS `AppTimeEtc` LIKE `AppTime`;
