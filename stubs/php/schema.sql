-- Stand-in: tables of the PHP API stand-in (stubs/php), not the real API's schema.
CREATE TABLE m_server (
    ServerID INT PRIMARY KEY,
    IPAddress VARCHAR(50),
    UserID VARCHAR(50),
    UserPassword VARCHAR(50),
    ControlPanelUrl VARCHAR(200),
    ServerState INT NOT NULL DEFAULT 0,
    ServerNote VARCHAR(200),
    RegistDate DATETIME,
    UpdateDate DATETIME
);

CREATE TABLE m_customer (
    BelmeniaID VARCHAR(50) PRIMARY KEY,
    BelmeniaPassword VARCHAR(50),
    CustomerName VARCHAR(100),
    ShopNum INT NOT NULL DEFAULT 0
);

CREATE TABLE m_shop (
    ShopID BIGINT PRIMARY KEY,
    ShopName VARCHAR(100),
    BelmeniaID VARCHAR(50),
    ServerID INT NULL,
    LoginID VARCHAR(50),
    LoginPassword VARCHAR(50),
    LoginIDTabelog VARCHAR(50),
    LoginPasswordTabelog VARCHAR(50),
    LoginIDHotpepper VARCHAR(50),
    LoginPasswordHotpepper VARCHAR(50),
    LoginIDHitosara VARCHAR(50),
    LoginPasswordHitosara VARCHAR(50)
);

CREATE TABLE m_timerank_schedule (
    ScheduleID INT AUTO_INCREMENT PRIMARY KEY,
    ServerID INT NOT NULL
);

CREATE TABLE m_icon (
    IconValue VARCHAR(20) PRIMARY KEY,
    IconName VARCHAR(50)
);

CREATE TABLE m_tokusyu (
    TemplateID INT NOT NULL,
    ShopID BIGINT NOT NULL,
    SubContentID VARCHAR(10) NOT NULL,
    TemplateName VARCHAR(100),
    CatchCopy VARCHAR(200),
    IconID VARCHAR(20),
    PR TEXT,
    MainImage VARCHAR(200),
    ImageLeftSP VARCHAR(200),
    ImageCenterSP VARCHAR(200),
    ImageRightSP VARCHAR(200),
    CaptionLeftSP VARCHAR(100),
    CaptionCenterSP VARCHAR(100),
    CaptionRightSP VARCHAR(100),
    PRIMARY KEY (ShopID, SubContentID, TemplateID)
);
