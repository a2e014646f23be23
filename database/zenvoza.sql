-- The zenvoza database for SQLite: every table that Zenvoza.Repository, Zenvoza.Repository.EntityFramework
-- and ZenvozaLogic map, with the union of their columns. A column that one model leaves out is nullable or has a default.
-- The store model of all three is database/Zenvoza.ssdl; keep the two in step.

CREATE TABLE [ElectricityMeter] (
    [me_id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [me_aspUserId] uniqueidentifier NOT NULL,
    [me_meterName] nvarchar(100) NULL,
    [me_parentMeterId] int NULL,
    [me_private] bit NULL,
    [me_meterGuid] uniqueidentifier NULL
);

CREATE TABLE [ElectricityRealtime] (
    [cc_id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [cc_dateTime] datetime NOT NULL,
    [cc_watts] int NOT NULL,
    [cc_joules] bigint NULL,
    [cc_minutes] int NULL,
    [cc_us_id] int NOT NULL DEFAULT 0,
    [cc_meterId] int NOT NULL REFERENCES [ElectricityMeter] ([me_id])
);

CREATE TABLE [ElectricityHourly_Auto] (
    [ah_id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ah_hour] datetime NOT NULL,
    [ah_kWh] decimal(18,4) NULL,
    [ah_meterId] int NOT NULL REFERENCES [ElectricityMeter] ([me_id])
);

CREATE TABLE [ElectricityDaily_Auto] (
    [ad_id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ad_day] datetime NOT NULL,
    [ad_kWh] decimal(18,4) NOT NULL,
    [ad_meterId] int NOT NULL REFERENCES [ElectricityMeter] ([me_id])
);

CREATE TABLE [ElectricityMonthly_Auto] (
    [am_id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [am_month] datetime NOT NULL,
    [am_kWh] decimal(18,4) NOT NULL,
    [am_meterId] int NOT NULL REFERENCES [ElectricityMeter] ([me_id])
);

CREATE TABLE [ElectricityDaily_Manual] (
    [de_id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [de_dateTime] datetime NOT NULL,
    [de_kWhTotal] decimal(18,4) NULL,
    [de_kWhDaily] decimal(18,4) NULL,
    [de_meterId] int NOT NULL REFERENCES [ElectricityMeter] ([me_id])
);

CREATE TABLE [ElectricityDaily_ManualReading] (
    [mr_id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [mr_dateTime] datetime NOT NULL,
    [mr_reading] decimal(18,4) NOT NULL,
    [mr_meterId] int NOT NULL REFERENCES [ElectricityMeter] ([me_id])
);

CREATE TABLE [GasDaily_Manual] (
    [dg_id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [dg_dateTime] datetime NOT NULL,
    [dg_cubicMTotal] decimal(18,4) NULL,
    [dg_cubicMDaily] decimal(18,4) NULL,
    [dg_kWhTotal] decimal(18,4) NULL,
    [dg_kWhDaily] decimal(18,4) NULL,
    [dg_CO2] decimal(18,4) NULL
);

CREATE TABLE [Group] (
    [gp_id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [gp_title] nvarchar(100) NOT NULL,
    [gp_description] nvarchar(500) NULL,
    [gp_open] bit NULL
);

CREATE TABLE [GroupMeter] (
    [gm_id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [gm_meterId] int NOT NULL REFERENCES [ElectricityMeter] ([me_id]),
    [gm_groupId] int NOT NULL REFERENCES [Group] ([gp_id])
);

CREATE TABLE [GroupUser] (
    [gu_id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [gu_userId] uniqueidentifier NOT NULL,
    [gu_groupId] int NOT NULL REFERENCES [Group] ([gp_id]),
    [gu_owner] bit NOT NULL
);

CREATE TABLE [LiveCarbonIntensity] (
    [lc_id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [lc_startDateTime] datetime NULL,
    [lc_endDateTime] datetime NULL,
    [lc_carbonIntensity] decimal(18,4) NULL,
    [lc_rollingMeanStartDateTime] datetime NULL,
    [lc_rollingMeanEndDateTime] datetime NULL,
    [lc_rollingMeanCarbonIntensity] decimal(18,4) NULL
);

CREATE TABLE [aspnet_Users] (
    [ApplicationId] uniqueidentifier NOT NULL,
    [UserId] uniqueidentifier NOT NULL PRIMARY KEY,
    [UserName] nvarchar(256) NOT NULL,
    [LoweredUserName] nvarchar(256) NOT NULL,
    [MobileAlias] nvarchar(16) NULL,
    [IsAnonymous] bit NOT NULL DEFAULT 0,
    [LastActivityDate] datetime NOT NULL
);

CREATE TABLE [DailyElectricity] (
    [de_id] int NOT NULL,
    [de_dateTime] datetime NOT NULL,
    [de_kWhTotal] decimal(18,4) NULL,
    [de_kWhDaily] decimal(18,4) NULL,
    [de_CO2] decimal(18,4) NULL,
    PRIMARY KEY ([de_id], [de_dateTime])
);
