-- DraraVik: DataStoreAccess が読むテーブル
CREATE TABLE t_log (
    LogID BIGINT AUTO_INCREMENT PRIMARY KEY,
    BelmeniaID VARCHAR(50) NOT NULL,
    ShopID BIGINT NOT NULL,
    ContentID INT NOT NULL,
    LogText TEXT NOT NULL,
    UpdateDate DATETIME NOT NULL
);

CREATE TABLE t_error (
    ErrorID BIGINT AUTO_INCREMENT PRIMARY KEY,
    ShopID BIGINT,
    ErrorText TEXT,
    RegistDate DATETIME NOT NULL
);
