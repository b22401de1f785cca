-- The MelroVel database read by the DataBase*Accessor classes (MySQL / MariaDB).
-- Tables and columns are the ones the accessors' SQL names; a column named table_tableId holds
-- the id of a row of that table (the joins). The column types are the ones the accessors cast
-- the values to: BIGINT for long, INT for int, FLOAT for float, BOOLEAN for bool. The accessors
-- name administrative, invoiceConfiguration, invoice, guruFitUnit and motorConfiguration but read
-- none of their columns, so those tables hold only their id.

CREATE TABLE IF NOT EXISTS configuration (
    configurationId INT NOT NULL PRIMARY KEY,
    stockUpdateDate DATETIME NOT NULL,
    seatThreshold INT NOT NULL,
    handleBarThreshold INT NOT NULL,
    lastVersion VARCHAR(32) NOT NULL
);

CREATE TABLE IF NOT EXISTS brand (
    brandId BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(255) NOT NULL
);

CREATE TABLE IF NOT EXISTS frame (
    frameId BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(255) NOT NULL,
    type INT NOT NULL,
    size VARCHAR(32) NOT NULL,
    brand_brandId BIGINT NOT NULL,
    isFemale BOOLEAN NOT NULL,
    htAngle FLOAT NOT NULL,
    htX INT NOT NULL,
    htY INT NOT NULL,
    stAngle FLOAT NOT NULL,
    stX INT NOT NULL,
    stY INT NOT NULL,
    isPublic BOOLEAN NOT NULL,
    hidden BOOLEAN NOT NULL
);

CREATE TABLE IF NOT EXISTS stem (
    stemId BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(255) NOT NULL,
    x INT NOT NULL,
    y INT NOT NULL,
    length FLOAT NOT NULL,
    angle FLOAT NOT NULL,
    max INT NOT NULL,
    min INT NOT NULL
);

CREATE TABLE IF NOT EXISTS seatpost (
    seatpostId BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(255) NOT NULL,
    x INT NOT NULL,
    y INT NOT NULL,
    max INT NOT NULL,
    min INT NOT NULL
);

CREATE TABLE IF NOT EXISTS storeGroup (
    groupId BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(255) NOT NULL
);

CREATE TABLE IF NOT EXISTS store (
    storeId BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(255),
    address VARCHAR(255),
    city VARCHAR(255),
    zipCode VARCHAR(32),
    state VARCHAR(255),
    country VARCHAR(255),
    phone VARCHAR(64),
    responsiblePerson VARCHAR(255),
    responsiblePhone VARCHAR(64),
    responsibleMail VARCHAR(255),
    version VARCHAR(32),
    resyncDate DATETIME NOT NULL,
    updatedByManager BOOLEAN NOT NULL,
    group_groupId BIGINT
);

CREATE TABLE IF NOT EXISTS storeProvider (
    store_storeId BIGINT NOT NULL,
    brand_brandId BIGINT NOT NULL
);

CREATE TABLE IF NOT EXISTS administrative (
    administrativeId BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS invoiceConfiguration (
    invoiceConfigurationId BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS invoice (
    invoiceId BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS guruFitUnit (
    guruFitUnitId BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS motorConfiguration (
    motorConfigurationId BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS motor (
    motorId BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    guruFitUnit_guruFitUnitId BIGINT NOT NULL,
    `index` INT NOT NULL,
    partType INT NOT NULL,
    orientation INT NOT NULL,
    `offset` INT NOT NULL,
    length INT NOT NULL,
    angle FLOAT NOT NULL,
    lengthInFlank INT NOT NULL
);

CREATE TABLE IF NOT EXISTS client (
    clientId BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    store_storeId BIGINT NOT NULL,
    lastName VARCHAR(255),
    firstName VARCHAR(255),
    sex VARCHAR(16),
    email VARCHAR(255),
    phone VARCHAR(64),
    address VARCHAR(255),
    city VARCHAR(255),
    zip VARCHAR(32),
    state VARCHAR(255),
    country VARCHAR(255),
    birthDate DATETIME NOT NULL,
    currentBike VARCHAR(255),
    note TEXT,
    creationDate DATETIME NOT NULL,
    hidden BOOLEAN NOT NULL
);

CREATE TABLE IF NOT EXISTS model (
    modelId BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    client_clientId BIGINT NOT NULL,
    capturedFit_capturedFitId BIGINT NOT NULL,
    frame_frameId BIGINT NOT NULL,
    stem_stemId BIGINT NOT NULL,
    seatpost_seatPostId BIGINT NOT NULL,
    modelHx INT NOT NULL,
    modelHy INT NOT NULL,
    modelSx INT NOT NULL,
    modelSy INT NOT NULL,
    seatSpacerY INT NOT NULL,
    stemSpacerY INT NOT NULL,
    hidden BOOLEAN NOT NULL
);

-- A model belongs to one captured fit of its client, as the web service's models do; a database
-- made before the model table held it gains the column.
ALTER TABLE model ADD COLUMN IF NOT EXISTS capturedFit_capturedFitId BIGINT NOT NULL AFTER client_clientId;

CREATE TABLE IF NOT EXISTS fit (
    fitId BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    client_clientId BIGINT NOT NULL,
    shoulderWidth FLOAT NOT NULL,
    height FLOAT NOT NULL,
    inseam FLOAT NOT NULL,
    torso FLOAT NOT NULL,
    rightArmLength FLOAT NOT NULL,
    title VARCHAR(255),
    operatorName VARCHAR(255),
    flexibility VARCHAR(32) NOT NULL,
    fitType INT NOT NULL,
    creationDate DATETIME NOT NULL,
    hidden BOOLEAN NOT NULL
);

CREATE TABLE IF NOT EXISTS capturedFit (
    capturedFitId BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    fit_fitId BIGINT NOT NULL,
    name VARCHAR(255),
    hx INT NOT NULL,
    hy INT NOT NULL,
    sx INT NOT NULL,
    sy INT NOT NULL,
    saddleType VARCHAR(255),
    saddleThickness FLOAT NOT NULL,
    saddleClampToNose FLOAT NOT NULL,
    crankLength FLOAT NOT NULL,
    bottomBracketPosition INT NOT NULL,
    hidden BOOLEAN NOT NULL
);
