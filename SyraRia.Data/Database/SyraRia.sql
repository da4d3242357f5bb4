-- SyraRia database (MariaDB), read by the SQL Server contexts of SyraRia.Data through the
-- SqlServer.MariaDb stand-in. Load into an empty database: scripts/db.sh does it.
-- Types follow what EF maps: nvarchar(max) LONGTEXT, nvarchar(n) VARCHAR(n), bit TINYINT(1),
-- tinyint TINYINT UNSIGNED, int INT, bigint BIGINT, datetime DATETIME.

-- API access (context Modelo)

CREATE TABLE ApiUsuario (
    Id              BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Nombre          VARCHAR(200) NULL,
    KeyAccess       VARCHAR(200) NULL,
    RenovacionToken TINYINT UNSIGNED NOT NULL,
    Activo          TINYINT UNSIGNED NULL,
    IPAddress       LONGTEXT NULL,
    FechaCreacion   DATETIME NOT NULL
);

CREATE TABLE ApiServicio (
    Id            BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Nombre        VARCHAR(200) NULL,
    Descripcion   VARCHAR(200) NULL,
    Controller    VARCHAR(50) NOT NULL,
    Accion        VARCHAR(20) NOT NULL,
    Verbo         VARCHAR(10) NOT NULL,
    Activo        TINYINT UNSIGNED NOT NULL,
    FechaCreacion DATETIME NULL
);

CREATE TABLE ApiUsuarioServicio (
    Id            BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    UsuarioId     BIGINT NOT NULL,
    ServicioId    BIGINT NULL,
    FechaCreacion DATETIME NOT NULL
);

CREATE TABLE ApiUsuarioToken (
    Id              BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    UsuarioId       BIGINT NOT NULL,
    Token           LONGTEXT NULL,
    Activo          TINYINT UNSIGNED NOT NULL,
    FechaExpiracion DATETIME NOT NULL,
    FechaCreacion   DATETIME NOT NULL
);

CREATE TABLE ApiLog (
    Id              BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Uri             LONGTEXT NOT NULL,
    Metodo          LONGTEXT NOT NULL,
    Parametros      LONGTEXT NULL,
    Llave           LONGTEXT NULL,
    IPAddress       VARCHAR(45) NOT NULL,
    Tiempo          INT NOT NULL,
    RTime           INT NULL,
    Autorizado      LONGTEXT NOT NULL,
    CodigoRespuesta INT NULL,
    FechaCreacion   DATETIME NULL,
    Verbo           LONGTEXT NULL,
    UrlPath         LONGTEXT NULL,
    UHash           LONGTEXT NULL
);

-- Users, tickets and documents (contexts ModeloUsuariosIndividual and ModeloUsuariosRelational)

CREATE TABLE ADM_USUARIOS (
    USU_ID             INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    USU_RUT            INT NOT NULL,
    USU_DV_RUT         LONGTEXT NULL,
    USU_NOMBRE         LONGTEXT NULL,
    USU_APELLIDO       LONGTEXT NULL,
    USU_EMAIL          LONGTEXT NULL,
    USU_PASSWORD       LONGTEXT NULL,
    USU_PASSWORD_HASH  LONGTEXT NULL,
    USU_ROL            LONGTEXT NULL,
    FECHA_MODIFICACION DATETIME NULL,
    FECHA_CREACION     DATETIME NOT NULL,
    ACTIVO             TINYINT(1) NOT NULL
);

CREATE TABLE ADM_USUARIOS_ROLES (
    ROL_ID             INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ROL_NOMBRE         LONGTEXT NULL,
    ROL_DESCRIPCION    LONGTEXT NULL,
    FECHA_MODIFICACION DATETIME NULL,
    FECHA_CREACION     DATETIME NOT NULL,
    ACTIVO             TINYINT(1) NOT NULL
);

-- ESTADO_ID holds a TBL_TICKETS_ESTADOS.ES_ID, CAT_ID a TBL_TICKETS_CATEGORIAS.CAT_ID,
-- USU_CREA_ID an ADM_USUARIOS.USU_ID and USU_ASIGNADO_RUT an ADM_USUARIOS.USU_RUT.
CREATE TABLE TBL_TICKETS (
    TICK_ID          INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    USU_CREA_ID      INT NOT NULL,
    CAT_ID           INT NOT NULL,
    TICK_TITULO      LONGTEXT NULL,
    TICK_DESCRIPCION LONGTEXT NULL,
    ESTADO_ID        INT NOT NULL,
    USU_ASIGNADO_RUT INT NULL,
    FECHA_ASIGNACION DATETIME NULL,
    FECHA_CREACION   DATETIME NULL,
    ACTIVO           TINYINT(1) NOT NULL
);

CREATE TABLE TBL_TICKETS_CATEGORIAS (
    ID                 INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CAT_ID             INT NOT NULL,
    CAT_NOMBRE         LONGTEXT NULL,
    FECHA_MODIFICACION DATETIME NULL,
    FECHA_CREACION     DATETIME NOT NULL,
    ACTIVO             TINYINT(1) NOT NULL
);

CREATE TABLE TBL_TICKETS_ESTADOS (
    ID                 INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ES_ID              INT NOT NULL,
    ES_NOMBRE          LONGTEXT NULL,
    ES_DESCRIPCION     LONGTEXT NULL,
    FECHA_MODIFICACION DATETIME NULL,
    FECHA_CREACION     DATETIME NOT NULL,
    ACTIVO             TINYINT(1) NOT NULL
);

CREATE TABLE TBL_TICKETS_DETALLE (
    DETALLE_TICKET_ID          INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    TICKET_ID                  INT NOT NULL,
    USU_CREA_RUT               INT NOT NULL,
    DETALLE_TICKET_DESCRIPCION LONGTEXT NULL,
    DETALLE_TICKET_DOCUMENTO   LONGTEXT NULL,
    FECHA_CREACION             DATETIME NULL,
    ACTIVO                     TINYINT(1) NOT NULL
);

-- Mapped by TblDetalleDocumento (TblDetallesDocumentos names the same table but no context maps it).
CREATE TABLE TBL_DETALLES_DOCUMENTOS (
    DOCUMENTO_ID                INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    DOCUMENTO_NOMBRE_ORIGINAL   LONGTEXT NULL,
    DOCUMENTO_NOMBRE_MODIFICADO LONGTEXT NULL,
    RUTA_ARCHIVO_ALMACENADO     LONGTEXT NULL,
    PESO_ARCHIVO_ALMACENADO     INT NOT NULL,
    ID_USER_CREA                INT NOT NULL,
    FECHA_CREACION              DATETIME NOT NULL,
    ACTIVO                      TINYINT(1) NOT NULL
);

CREATE TABLE TBL_TICKETS_DOCUMENTOS (
    DOCUMENTO_TICKET_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    TICKET_ID           INT NOT NULL,
    ID_DOCUMENTO_INFO   INT NOT NULL,
    DOCUMENTO_NOMBRE    LONGTEXT NULL,
    ID_USER_CREA        INT NOT NULL,
    FECHA_CREACION      DATETIME NOT NULL,
    ACTIVO              TINYINT(1) NOT NULL
);

-- States and categories of SyraRia.Settings AttributesParametros

INSERT INTO TBL_TICKETS_ESTADOS (ES_ID, ES_NOMBRE, ES_DESCRIPCION, FECHA_CREACION, ACTIVO) VALUES
    (1, 'Abierto', 'Ticket abierto', NOW(), 1),
    (2, 'EnProceso', 'Ticket en proceso', NOW(), 1),
    (3, 'Cerrado', 'Ticket cerrado', NOW(), 1);

INSERT INTO TBL_TICKETS_CATEGORIAS (CAT_ID, CAT_NOMBRE, FECHA_CREACION, ACTIVO) VALUES
    (1, 'Informatica', NOW(), 1),
    (2, 'Redes', NOW(), 1),
    (3, 'RRHH', NOW(), 1);

-- Procedures. Database.SqlQuery<T> maps result columns by property name, so rows are aliased
-- to the properties of SpLogin and TblTickets; a count is one row with one column.
-- "Asignados" are the tickets whose USU_ASIGNADO_RUT is the rut; the tickets a rut created are
-- those whose USU_CREA_ID is the USU_ID of the user with that rut.

-- The active user with this e-mail (SpLogin), or no row.
CREATE PROCEDURE SP_LOGIN(IN p_email LONGTEXT)
SELECT USU_ID AS UsuId, USU_RUT AS UsuRut, USU_DV_RUT AS UsuDvRut, USU_NOMBRE AS UsuNombre,
       USU_APELLIDO AS UsuApellido, USU_EMAIL AS UsuEmail, USU_PASSWORD AS UsuPassword,
       USU_PASSWORD_HASH AS UsuPasswordHash, USU_ROL AS UsuRol, FECHA_CREACION AS FechaCreacion,
       FECHA_MODIFICACION AS FechaModificacion, ACTIVO AS Activo
FROM ADM_USUARIOS
WHERE USU_EMAIL = p_email AND ACTIVO = 1;

-- How many active, unexpired tokens of active API users equal this one (0: no access).
CREATE PROCEDURE SP_GET_ACCESO(IN p_token LONGTEXT)
SELECT COUNT(*) AS Total
FROM ApiUsuarioToken t JOIN ApiUsuario u ON u.Id = t.UsuarioId
WHERE t.Token = p_token AND t.Activo = 1 AND t.FechaExpiracion > NOW() AND u.Activo = 1;

-- Tickets created by the user with this rut.
CREATE PROCEDURE SP_COUNT_TICKETS_ALL(IN p_rut INT)
SELECT COUNT(*) AS Total
FROM TBL_TICKETS t JOIN ADM_USUARIOS u ON u.USU_ID = t.USU_CREA_ID
WHERE u.USU_RUT = p_rut;

-- Tickets assigned to this rut.
CREATE PROCEDURE SP_COUNT_TICKETS_ASIGNADOS(IN p_rut INT)
SELECT COUNT(*) AS Total FROM TBL_TICKETS WHERE USU_ASIGNADO_RUT = p_rut;

CREATE PROCEDURE SP_COUNT_TICKETS_X_ESTADO_ASIGNADOS(IN p_rut INT, IN p_id_estado INT)
SELECT COUNT(*) AS Total FROM TBL_TICKETS WHERE USU_ASIGNADO_RUT = p_rut AND ESTADO_ID = p_id_estado;

CREATE PROCEDURE SP_GET_TICKETS_X_ESTADO_ASIGNADOS(IN p_rut INT, IN p_id_estado INT)
SELECT TICK_ID AS TickId, USU_CREA_ID AS UserCreaId, CAT_ID AS CategoriaId, TICK_TITULO AS TickTitulo,
       TICK_DESCRIPCION AS TickDescripcion, ESTADO_ID AS EstadoId, USU_ASIGNADO_RUT AS UserAsignadoRut,
       FECHA_ASIGNACION AS FechaAsignacion, FECHA_CREACION AS FechaCreacion, ACTIVO AS Activo
FROM TBL_TICKETS WHERE USU_ASIGNADO_RUT = p_rut AND ESTADO_ID = p_id_estado ORDER BY TICK_ID;

CREATE PROCEDURE SP_COUNT_TICKETS_X_CATEGORIA_ASIGNADOS(IN p_rut INT, IN p_id_categoria INT)
SELECT COUNT(*) AS Total FROM TBL_TICKETS WHERE USU_ASIGNADO_RUT = p_rut AND CAT_ID = p_id_categoria;

CREATE PROCEDURE SP_GET_TICKETS_X_CATEGORIA_ASIGNADOS(IN p_rut INT, IN p_id_categoria INT)
SELECT TICK_ID AS TickId, USU_CREA_ID AS UserCreaId, CAT_ID AS CategoriaId, TICK_TITULO AS TickTitulo,
       TICK_DESCRIPCION AS TickDescripcion, ESTADO_ID AS EstadoId, USU_ASIGNADO_RUT AS UserAsignadoRut,
       FECHA_ASIGNACION AS FechaAsignacion, FECHA_CREACION AS FechaCreacion, ACTIVO AS Activo
FROM TBL_TICKETS WHERE USU_ASIGNADO_RUT = p_rut AND CAT_ID = p_id_categoria ORDER BY TICK_ID;

-- Reports over all tickets.
CREATE PROCEDURE SP_COUNT_TICKETS_X_ESTADO(IN p_id_estado INT)
SELECT COUNT(*) AS Total FROM TBL_TICKETS WHERE ESTADO_ID = p_id_estado;

CREATE PROCEDURE SP_GET_TICKETS_X_ESTADO(IN p_id_estado INT)
SELECT TICK_ID AS TickId, USU_CREA_ID AS UserCreaId, CAT_ID AS CategoriaId, TICK_TITULO AS TickTitulo,
       TICK_DESCRIPCION AS TickDescripcion, ESTADO_ID AS EstadoId, USU_ASIGNADO_RUT AS UserAsignadoRut,
       FECHA_ASIGNACION AS FechaAsignacion, FECHA_CREACION AS FechaCreacion, ACTIVO AS Activo
FROM TBL_TICKETS WHERE ESTADO_ID = p_id_estado ORDER BY TICK_ID;

CREATE PROCEDURE SP_COUNT_TICKETS_X_CATEGORIA(IN p_id_categoria INT)
SELECT COUNT(*) AS Total FROM TBL_TICKETS WHERE CAT_ID = p_id_categoria;

CREATE PROCEDURE SP_GET_TICKETS_X_CATEGORIA(IN p_id_categoria INT)
SELECT TICK_ID AS TickId, USU_CREA_ID AS UserCreaId, CAT_ID AS CategoriaId, TICK_TITULO AS TickTitulo,
       TICK_DESCRIPCION AS TickDescripcion, ESTADO_ID AS EstadoId, USU_ASIGNADO_RUT AS UserAsignadoRut,
       FECHA_ASIGNACION AS FechaAsignacion, FECHA_CREACION AS FechaCreacion, ACTIVO AS Activo
FROM TBL_TICKETS WHERE CAT_ID = p_id_categoria ORDER BY TICK_ID;
