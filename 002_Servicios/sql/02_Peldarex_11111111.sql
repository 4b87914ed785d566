-- Base de la empresa de demostración 11111111: tablas y procedimientos que usan las clases de datos.
DROP DATABASE IF EXISTS Peldarex_11111111;
CREATE DATABASE Peldarex_11111111 CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE Peldarex_11111111;

-- Parámetros del módulo: una sola fila; version es la del programa que puede usarla.
CREATE TABLE serParametros (
    version VARCHAR(20) NOT NULL,
    periodo VARCHAR(4) NULL,
    modelocosteo INT NULL,
    conceptorem INT NULL,
    costeopor INT NULL,
    tipocuentaHH INT NULL,
    cuentaHH INT NULL,
    tipocuentaGasto INT NULL,
    cuentaGasto INT NULL,
    tipocuentaCosto INT NULL,
    cuentaCostoProy INT NULL,
    ingresoTareas INT NULL
);

CREATE TABLE Registro (
    idcomuna INT NULL,
    empresa VARCHAR(100) NOT NULL,
    rutemp INT NOT NULL PRIMARY KEY,
    digemp VARCHAR(1) NOT NULL,
    diremp VARCHAR(100) NULL,
    regemp INT NULL,
    ciudad VARCHAR(50) NULL,
    fonemp1 VARCHAR(20) NULL,
    faxemp1 VARCHAR(20) NULL,
    emaemp VARCHAR(100) NULL,
    giremp VARCHAR(100) NULL,
    codigo_postal VARCHAR(10) NULL,
    codigo_actividad INT NULL,
    nombre_rep VARCHAR(100) NULL,
    rut_rep INT NULL,
    dv_rep VARCHAR(1) NULL,
    giro VARCHAR(100) NULL,
    oficina_sii VARCHAR(50) NULL,
    fecha_resol DATETIME NULL,
    numero_resol INT NULL,
    observaciones VARCHAR(200) NULL,
    nombre_fantasia VARCHAR(100) NULL,
    Comuna VARCHAR(50) NULL,
    rut_firmante VARCHAR(12) NULL,
    fecha_resol_bol DATETIME NULL,
    numero_resol_bol INT NULL,
    nombre_Acepta VARCHAR(100) NULL,
    pais VARCHAR(50) NULL,
    num_legal VARCHAR(20) NULL
);

DELIMITER //
-- Los datos de la empresa por su RUT.
CREATE PROCEDURE sp_Registro_Sel(IN p_rut VARCHAR(12))
BEGIN
    SELECT * FROM Registro WHERE rutemp = p_rut;
END //
DELIMITER ;

INSERT INTO serParametros (version, periodo, modelocosteo, conceptorem, costeopor, tipocuentaHH, cuentaHH, tipocuentaGasto, cuentaGasto, tipocuentaCosto, cuentaCostoProy, ingresoTareas)
VALUES ('1.0.0.0', '2026', 0, 1, 0, 1, 510101, 1, 510201, 1, 510301, 0);

INSERT INTO Registro (idcomuna, empresa, rutemp, digemp, diremp, regemp, ciudad, fonemp1, emaemp, giremp, Comuna, pais)
VALUES (1, 'Servicios Demo Limitada', 11111111, '1', 'Av. Principal 123', 13, 'Santiago', '+56 2 2000 0000', 'contacto@correo.example', 'Servicios de ingeniería', 'Santiago', 'Chile');
