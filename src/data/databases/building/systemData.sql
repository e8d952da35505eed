CREATE TABLE [Versions] (
    [Version] nvarchar(20) NOT NULL
)
GO
CREATE TABLE [PhotoTypes] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255),
    [SearchName] nvarchar(255),
    [Value] nvarchar(255),
    [Special] bit,
    [SubSystemID] int
)
GO
CREATE TABLE [Photos] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255),
    [PhotoTypeID] int,
    [StoragePath] nvarchar(4000)
)
GO
CREATE TABLE [MediaTypes] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255),
    [SearchName] nvarchar(255),
    [Value] nvarchar(255),
    [Special] bit,
    [SubSystemID] int
)
GO
CREATE TABLE [Media] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255),
    [MediaTypeID] int,
    [StoragePath] nvarchar(4000)
)
GO
CREATE TABLE [DocumentTypes] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255),
    [SearchName] nvarchar(255),
    [Value] nvarchar(255),
    [Group] int,
    [SuperTypeID] int
)
GO
CREATE TABLE [DocumentStatus] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255)
)
GO
CREATE TABLE [DocumentPhaseKinds] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255)
)
GO
CREATE TABLE [DocumentApprovalKinds] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255)
)
GO
CREATE TABLE [DocumentApprovalPhaseKinds] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255)
)
GO
CREATE TABLE [Documents] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255),
    [DocumentTypeID] int,
    [StoragePath] nvarchar(4000)
)
GO
CREATE TABLE [DrawingTypes] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255)
)
GO
CREATE TABLE [DrawingKinds] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255)
)
GO
CREATE TABLE [DrawingTypeLayers] (
    [DrawingTypeID] int NOT NULL,
    [TypeLayerID] int NOT NULL,
    [Name] nvarchar(255),
    [Value] nvarchar(255),
    CONSTRAINT [PK_DrawingTypeLayers] PRIMARY KEY ([DrawingTypeID], [TypeLayerID])
)
GO
CREATE TABLE [Drawings] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255),
    [DrawingTypeID] int,
    [DrawingKindID] int,
    [Path] nvarchar(4000),
    [StoragePath] nvarchar(4000)
)
GO
CREATE TABLE [Sexes] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255)
)
GO
CREATE TABLE [Nationalities] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255)
)
GO
CREATE TABLE [FamilyStatuses] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255)
)
GO
CREATE TABLE [Occupations] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255)
)
GO
CREATE TABLE [PersonContactKinds] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255)
)
GO
CREATE TABLE [PersonRoleKinds] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255)
)
GO
CREATE TABLE [Persons] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255),
    [SexID] int,
    [NationalityID] int,
    [FamilyStatusID] int,
    [OccupationID] int
)
GO
CREATE TABLE [PersonContacts] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255),
    [PersonID] int,
    [PersonContactKindID] int
)
GO
CREATE TABLE [PersonRoles] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255),
    [PersonID] int,
    [PersonRoleKindID] int
)
GO
CREATE TABLE [GeographicalRegions] (
    [ID] int NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255),
    [SystemRecord] bit
)
GO
CREATE TABLE [FolderItemKinds] (
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255),
    [IsFolder] bit,
    [IsProject] bit,
    [IsSolution] bit,
    [ImageName] nvarchar(255),
    [Level] int
)
GO
CREATE TABLE [FolderItemSolutionKinds] (
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255),
    [ProgramKey] nvarchar(255),
    [ProgramExtension] nvarchar(255),
    [ProgramDisplayName] nvarchar(255),
    [ProgramDescription] nvarchar(4000),
    [ProgramURL] nvarchar(4000),
    [ProgramImage] image
)
GO
CREATE TABLE [FolderItemDataFileKinds] (
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [RecNumber] nvarchar(255),
    [Name] nvarchar(255),
    [Extension] nvarchar(255)
)
GO
CREATE TABLE [FolderItems] (
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [FolderItemID] uniqueidentifier,
    [FolderItemKindID] uniqueidentifier,
    [FolderItemKindRecNumber] nvarchar(255),
    [FolderItemKindName] nvarchar(255),
    [Name] nvarchar(255),
    [IsFolder] bit,
    [IsProject] bit,
    [IsSolution] bit,
    [ImageName] nvarchar(255),
    [Level] int,
    [Path] nvarchar(4000),
    [FullPath] nvarchar(4000),
    [Created] datetime,
    [CreatedUserID] uniqueidentifier,
    [CreatedUserName] nvarchar(255),
    [IsShared] bit,
    [IsZipped] bit,
    [IsExpanded] bit,
    [IsLocked] bit,
    [ImageIndex] int,
    [Index] int,
    [Active] bit,
    [FolderItemSolutionKindID] uniqueidentifier,
    [FolderItemSolutionKindRecNumber] nvarchar(255),
    [FolderItemSolutionKindName] nvarchar(255),
    [ProgramKey] nvarchar(255),
    [ProgramDisplayName] nvarchar(255),
    [ProgramDescription] nvarchar(4000),
    [ProgramExtension] nvarchar(255),
    [ProgramURL] nvarchar(4000),
    [ProgramImage] image
)
GO
CREATE TABLE [FolderItemDataFiles] (
    [ID] uniqueidentifier NOT NULL PRIMARY KEY,
    [FolderItemID] uniqueidentifier,
    [Name] nvarchar(255),
    [FileName] nvarchar(4000)
)
