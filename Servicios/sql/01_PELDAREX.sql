-- PELDAREX: lo que guarda el menú principal del ERP (empresas, sesiones, usuarios conectados y
-- registro de accesos), con los datos de la empresa de demostración.
CREATE USER IF NOT EXISTS 'sa'@'localhost' IDENTIFIED BY 'Servicios.2026';
CREATE USER IF NOT EXISTS 'sa'@'127.0.0.1' IDENTIFIED BY 'Servicios.2026';
GRANT ALL PRIVILEGES ON *.* TO 'sa'@'localhost' WITH GRANT OPTION;
GRANT ALL PRIVILEGES ON *.* TO 'sa'@'127.0.0.1' WITH GRANT OPTION;

DROP DATABASE IF EXISTS PELDAREX;
CREATE DATABASE PELDAREX CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE PELDAREX;

CREATE TABLE Empresas (
    rut VARCHAR(12) NOT NULL PRIMARY KEY,
    id_contrato INT NOT NULL,
    id_empresa INT NOT NULL,
    nombre VARCHAR(100) NOT NULL
);

-- Una sesión abierta por el menú principal: la tabla que recibe el módulo por argumento.
CREATE TABLE AutSistemas (
    tabla VARCHAR(50) NOT NULL PRIMARY KEY,
    rutempresa VARCHAR(12) NOT NULL,
    login VARCHAR(100) NOT NULL,
    fecha DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- El equipo desde el que está conectado cada usuario; cerrar = 1 ordena cerrar los módulos.
CREATE TABLE ObusToken (
    contrato INT NOT NULL,
    usuario VARCHAR(100) NOT NULL,
    token VARCHAR(100) NOT NULL,
    host VARCHAR(100) NOT NULL,
    cerrar TINYINT NOT NULL DEFAULT 0,
    PRIMARY KEY (contrato, usuario)
);

CREATE TABLE LogAccesos (
    id INT AUTO_INCREMENT PRIMARY KEY,
    fecha DATETIME NOT NULL,
    contrato INT NOT NULL,
    rutempresa VARCHAR(12) NOT NULL,
    usuario VARCHAR(100) NOT NULL,
    sistema VARCHAR(50) NOT NULL,
    host VARCHAR(100) NOT NULL,
    tipo VARCHAR(10) NOT NULL
);

DELIMITER //
CREATE PROCEDURE sp_AutSistemasLeer(IN p_tabla VARCHAR(50))
BEGIN
    SELECT rutempresa, login FROM AutSistemas WHERE tabla = p_tabla;
END //
DELIMITER ;

INSERT INTO Empresas (rut, id_contrato, id_empresa, nombre) VALUES ('11111111', 1, 1, 'SERVICIOS DEMO LIMITADA');
INSERT INTO AutSistemas (tabla, rutempresa, login) VALUES ('serADMIN', '11111111', 'usuario.dev@correo.example');
