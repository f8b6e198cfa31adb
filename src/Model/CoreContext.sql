CREATE TABLE IF NOT EXISTS General_TUser (
    IdUser nvarchar(128) NOT NULL PRIMARY KEY,
    Nik nvarchar,
    HashPassword nvarchar,
    IsActive bit,
    IsLocked bit,
    CreatedAt datetime,
    UpdateAt datetime
);

CREATE TABLE IF NOT EXISTS General_TApp (
    AppId nvarchar(128) NOT NULL PRIMARY KEY,
    AppName nvarchar,
    AppKey nvarchar,
    IsAllowed bit
);

CREATE TABLE IF NOT EXISTS General_TAccess (
    IdAcc nvarchar(128) NOT NULL PRIMARY KEY,
    Nik nvarchar,
    AccessCode nvarchar,
    AccessDept nvarchar,
    AccessSite nvarchar,
    AppName nvarchar,
    IsActive bit,
    CreatedAt datetime,
    CreatedBy nvarchar
);
