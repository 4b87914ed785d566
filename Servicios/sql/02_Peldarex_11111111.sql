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

-- Clientes (tipo 1) con su dígito verificador; status 2 es un cliente bloqueado.
CREATE TABLE venClientes (
    rutcte INT NOT NULL,
    tipo INT NOT NULL,
    digcte VARCHAR(1) NOT NULL,
    nomcte VARCHAR(100) NOT NULL,
    status INT NOT NULL DEFAULT 1,
    PRIMARY KEY (rutcte, tipo)
);

CREATE TABLE conUnidadNegocio (
    idunineg INT NOT NULL PRIMARY KEY,
    descripcion VARCHAR(100) NOT NULL,
    comentario VARCHAR(200) NULL,
    ctacontable VARCHAR(20) NULL,
    activo INT NULL,
    tipoAnalisis INT NULL,
    Analisis INT NULL,
    loging VARCHAR(100) NULL,
    logmod VARCHAR(100) NULL,
    fecmod DATETIME NULL
);

-- Trabajadores de remuneraciones, por periodo y mes.
CREATE TABLE remTrabajadores (
    ficha VARCHAR(10) NOT NULL,
    periodo INT NOT NULL,
    mes INT NOT NULL,
    rut INT NOT NULL,
    dv VARCHAR(1) NOT NULL,
    nombre VARCHAR(100) NOT NULL,
    PRIMARY KEY (ficha, periodo, mes)
);

CREATE TABLE serProyecto (
    tipo INT NOT NULL,
    numero INT NOT NULL,
    nombre VARCHAR(200) NOT NULL,
    tipoproyecto INT NULL,
    rutcliente INT NULL,
    dvcliente VARCHAR(1) NULL,
    sucursal INT NULL,
    contacto INT NULL,
    correo VARCHAR(100) NULL,
    fechaini DATETIME NULL,
    duracion INT NULL,
    fechafin DATETIME NULL,
    loging VARCHAR(100) NULL,
    fecing DATETIME NULL,
    logmod VARCHAR(100) NULL,
    fecmod DATETIME NULL,
    uninegocio INT NULL,
    numoc INT NULL,
    np INT NULL,
    estado INT NOT NULL DEFAULT 0,
    PRIMARY KEY (tipo, numero)
);

CREATE TABLE serOT (
    numero INT NOT NULL PRIMARY KEY,
    trabajo VARCHAR(200) NOT NULL,
    tipo INT NOT NULL,
    proyecto VARCHAR(20) NULL,
    recurso VARCHAR(12) NULL,
    nomrecurso VARCHAR(100) NULL,
    interesado VARCHAR(12) NULL,
    nominteresado VARCHAR(100) NULL,
    telefono VARCHAR(30) NULL,
    correo VARCHAR(100) NULL,
    fechaini DATETIME NULL,
    fechafin DATETIME NULL,
    duracion DECIMAL(18,4) NULL,
    estado INT NOT NULL DEFAULT 0,
    fecing DATETIME NULL,
    loging VARCHAR(100) NULL,
    fecmod DATETIME NULL,
    logmod VARCHAR(100) NULL,
    modelocosteo INT NULL,
    costoHH DECIMAL(18,4) NULL,
    ficharecurso INT NULL,
    costoOT DECIMAL(18,4) NOT NULL DEFAULT 0,
    costoproductos DECIMAL(18,4) NOT NULL DEFAULT 0,
    costogastos DECIMAL(18,4) NOT NULL DEFAULT 0,
    item INT NULL
);

-- Tareas de una OT; tipcom y numcom son el comprobante contable que las centralizó.
CREATE TABLE serOTTareas (
    idTarea INT NOT NULL PRIMARY KEY,
    numOT INT NOT NULL,
    descripcion VARCHAR(200) NOT NULL,
    ficharesponsable VARCHAR(10) NULL,
    responsable VARCHAR(12) NULL,
    estado INT NOT NULL DEFAULT 0,
    loging VARCHAR(100) NULL,
    fechatarea DATETIME NULL,
    fecmod DATETIME NULL,
    fechaini DATETIME NULL,
    fechafin DATETIME NULL,
    duracion DECIMAL(18,4) NULL,
    costohh DECIMAL(18,4) NOT NULL DEFAULT 0,
    modelocosteo INT NULL,
    costoproductos DECIMAL(18,4) NOT NULL DEFAULT 0,
    costogastos DECIMAL(18,4) NOT NULL DEFAULT 0,
    costotarea DECIMAL(18,4) NOT NULL DEFAULT 0,
    chkcierraot INT NOT NULL DEFAULT 0,
    tipcom INT NULL,
    numcom INT NULL
);

CREATE TABLE conTipoComprobante (
    codigo INT NOT NULL PRIMARY KEY,
    descripcion VARCHAR(50) NOT NULL
);

-- Comprobantes contables: una fila por línea; periodo es el año contable.
CREATE TABLE conComprobantes (
    tipo INT NOT NULL,
    numero INT NOT NULL,
    linea INT NOT NULL,
    periodo INT NOT NULL,
    clasificacion INT NULL,
    fecha DATETIME NOT NULL,
    glosa VARCHAR(200) NULL,
    cuenta INT NOT NULL,
    debe DECIMAL(18,2) NOT NULL DEFAULT 0,
    haber DECIMAL(18,2) NOT NULL DEFAULT 0,
    glosa_linea VARCHAR(200) NULL,
    ctacte VARCHAR(20) NULL,
    item INT NULL,
    tipo_docto INT NULL,
    num_docto INT NULL,
    vencimiento DATETIME NULL,
    analisis INT NULL,
    uni_negocio INT NULL,
    moneda INT NULL,
    tasa_cambio DECIMAL(18,4) NULL,
    grupo INT NULL,
    flujo INT NULL,
    logmod VARCHAR(100) NULL,
    loging VARCHAR(100) NULL,
    fecing DATETIME NULL,
    sistema VARCHAR(10) NULL,
    PRIMARY KEY (tipo, numero, periodo, linea)
);

CREATE TABLE serTipoProyecto (
    codtipoproyecto INT NOT NULL PRIMARY KEY,
    descripcion VARCHAR(100) NOT NULL,
    cuentaCostoProyecto INT NULL,
    fecing DATETIME NULL,
    logmod VARCHAR(100) NULL,
    fecmod DATETIME NULL
);

-- Tipos de costo: tipocosto 0 fijo, 1 variable; activo 1 activo.
CREATE TABLE serTipoCosto (
    codigo INT NOT NULL PRIMARY KEY,
    tipocosto VARCHAR(2) NOT NULL,
    descripcion VARCHAR(100) NOT NULL,
    activo INT NOT NULL DEFAULT 1,
    cuentaGastos INT NULL
);

-- Detalle de un proyecto: trabajadores (recursos), servicios, costos, interesados, productos y cargos.
CREATE TABLE serTrabajadores (
    tipo INT NOT NULL,
    numero INT NOT NULL,
    rut INT NOT NULL,
    dv VARCHAR(1) NULL,
    correo VARCHAR(100) NULL,
    cantidadhoraspresup DECIMAL(18,4) NULL,
    montohoras INT NULL,
    totalhoraspresup INT NULL,
    ficha VARCHAR(10) NULL,
    fecing DATETIME NULL,
    PRIMARY KEY (tipo, numero, rut)
);

CREATE TABLE serServicios (
    tipo INT NOT NULL,
    numero INT NOT NULL,
    idlinea VARCHAR(20) NOT NULL,
    np INT NULL,
    codbus VARCHAR(30) NULL,
    nomart VARCHAR(200) NULL,
    ruttrabajador INT NULL,
    fecini DATETIME NULL,
    finfin DATETIME NULL,
    duracion INT NULL,
    PRIMARY KEY (tipo, numero, idlinea)
);

CREATE TABLE serCostos (
    tipo INT NOT NULL,
    numero INT NOT NULL,
    codigocosto VARCHAR(10) NOT NULL,
    tipocosto VARCHAR(2) NULL,
    descripcion VARCHAR(100) NULL,
    presupuesto INT NULL,
    costofijjo INT NULL,
    PRIMARY KEY (tipo, numero, codigocosto)
);

CREATE TABLE serInteresados (
    tipo INT NOT NULL,
    numero INT NOT NULL,
    rut INT NOT NULL,
    dv VARCHAR(1) NULL,
    telefono VARCHAR(30) NULL,
    correo VARCHAR(100) NULL,
    servicio INT NULL,
    ficha VARCHAR(10) NULL,
    PRIMARY KEY (tipo, numero, rut)
);

CREATE TABLE serProductos (
    tipo INT NOT NULL,
    numero INT NOT NULL,
    codbus VARCHAR(30) NOT NULL,
    nomart VARCHAR(200) NULL,
    cantidad DECIMAL(18,4) NULL,
    costo DECIMAL(18,4) NULL,
    PRIMARY KEY (tipo, numero, codbus)
);

CREATE TABLE serCargos (
    tipo INT NOT NULL,
    numproyecto INT NOT NULL,
    idcargo VARCHAR(10) NOT NULL,
    cantidadhoras DECIMAL(18,4) NULL,
    montohoras INT NULL,
    totalhorapresupuesto INT NULL,
    logmod VARCHAR(100) NULL,
    PRIMARY KEY (tipo, numproyecto, idcargo)
);

-- Líneas de las notas de pedido; numproyecto las une a un proyecto.
CREATE TABLE cotNotaPedidoDetalle (
    coddoc INT NOT NULL,
    numdoc INT NOT NULL,
    numlin INT NOT NULL,
    idlinea VARCHAR(20) NOT NULL UNIQUE,
    cod_articulo VARCHAR(30) NULL,
    numproyecto INT NULL,
    uninegocio INT NULL,
    PRIMARY KEY (coddoc, numdoc, numlin)
);

-- Artículos de inventario; codbus, el código de búsqueda, es familia + subfamilia + artículo.
CREATE TABLE InvArticulos (
    codfam VARCHAR(10) NOT NULL,
    codsub VARCHAR(10) NOT NULL,
    codart VARCHAR(10) NOT NULL,
    codbus VARCHAR(30) AS (CONCAT(codfam, codsub, codart)) STORED,
    codbar VARCHAR(30) NULL,
    nomart VARCHAR(200) NULL,
    nomart2 VARCHAR(200) NULL,
    coment VARCHAR(200) NULL,
    monori INT NULL,
    coduni INT NULL,
    codunipro INT NULL,
    abruni VARCHAR(10) NULL,
    precio DECIMAL(18,4) NULL,
    medalt INT NULL,
    faccon DECIMAL(18,4) NULL,
    codalt VARCHAR(30) NULL,
    stomin DECIMAL(18,4) NULL,
    stomax DECIMAL(18,4) NULL,
    stogen DECIMAL(18,4) NULL,
    costo DECIMAL(18,4) NULL,
    fechacosto DATETIME NULL,
    salini DECIMAL(18,4) NULL,
    saldo DECIMAL(18,4) NULL,
    proced INT NULL,
    ubiinv1 VARCHAR(20) NULL,
    ubiinv2 VARCHAR(20) NULL,
    ubiinv3 VARCHAR(20) NULL,
    ubiinv4 VARCHAR(20) NULL,
    ubiinv5 VARCHAR(20) NULL,
    ubiinv6 VARCHAR(20) NULL,
    loging VARCHAR(100) NULL,
    fecing DATETIME NULL,
    logmod VARCHAR(100) NULL,
    fecmod DATETIME NULL,
    imp_adi INT NULL,
    controlstock INT NULL,
    validastock INT NULL,
    validastocknp INT NULL,
    preciovar INT NULL,
    balanza INT NULL,
    compuesto INT NULL,
    activo INT NULL,
    fechaing DATETIME NULL,
    editadesc INT NULL,
    impvariable INT NULL,
    impbase INT NULL,
    exento INT NULL,
    talla INT NULL,
    color INT NULL,
    ultimoprecio DECIMAL(18,4) NULL,
    PRIMARY KEY (codfam, codsub, codart)
);

-- Códigos alternativos, stock crítico por bodega, subfamilias (con su grupo), colores y tallas.
CREATE TABLE invArticulosAlt (
    codbus VARCHAR(30) NOT NULL,
    codalt VARCHAR(30) NOT NULL,
    PRIMARY KEY (codbus, codalt)
);

CREATE TABLE invCritico (
    codbus VARCHAR(30) NOT NULL,
    codbod INT NOT NULL,
    minimo DECIMAL(18,4) NULL,
    maximo DECIMAL(18,4) NULL,
    PRIMARY KEY (codbus, codbod)
);

CREATE TABLE invSubFamilia (
    codfam VARCHAR(10) NOT NULL,
    codsub VARCHAR(10) NOT NULL,
    descripcion VARCHAR(100) NULL,
    codgrupo INT NULL,
    PRIMARY KEY (codfam, codsub)
);

CREATE TABLE invColores (
    codigo INT NOT NULL PRIMARY KEY,
    descripcion VARCHAR(100) NOT NULL
);

CREATE TABLE invTallas (
    codigo INT NOT NULL PRIMARY KEY,
    descripcion VARCHAR(100) NOT NULL
);

-- Toma de inventario: stock lógico y físico de un artículo por bodega y fecha; documento 0 es
-- una toma aún sin ajustar (tipodoc 2 consumo, 4 devolución).
CREATE TABLE InvToma (
    fecha_toma DATETIME NOT NULL,
    codbus VARCHAR(30) NOT NULL,
    bodega INT NOT NULL,
    stock_logico DECIMAL(18,4) NULL,
    stock_fisico DECIMAL(18,4) NULL,
    tipodoc INT NULL,
    documento INT NOT NULL DEFAULT 0
);

-- Documentos de inventario y su detalle; clase dice qué centralización los toma (MOVIMIENTO,
-- CONSUMO de producción, COSTO de producción); tipcom y numcom son el comprobante que los centralizó.
CREATE TABLE invDocumentos (
    coddoc INT NOT NULL,
    numdoc INT NOT NULL,
    fecdoc DATETIME NOT NULL,
    clase VARCHAR(12) NOT NULL DEFAULT 'MOVIMIENTO',
    parteentrada INT NULL,
    tipocta INT NULL,
    uninegocio INT NULL,
    tipcom INT NULL,
    numcom INT NULL,
    fechacom DATETIME NULL,
    periodocom INT NULL,
    PRIMARY KEY (coddoc, numdoc)
);

CREATE TABLE invDetalle (
    coddoc INT NOT NULL,
    numdoc INT NOT NULL,
    numlin INT NOT NULL,
    codbus VARCHAR(30) NOT NULL,
    cantidad DECIMAL(18,4) NULL,
    preuni DECIMAL(18,4) NULL,
    fecdoc DATETIME NULL,
    PRIMARY KEY (coddoc, numdoc, numlin)
);

-- Detalle de documentos de venta.
CREATE TABLE venDetalle (
    coddoc INT NOT NULL,
    numdoc INT NOT NULL,
    numlin INT NOT NULL,
    codbus VARCHAR(30) NULL,
    uninegocio INT NULL,
    PRIMARY KEY (coddoc, numdoc, numlin)
);

-- Saldo de cada artículo por bodega.
CREATE TABLE InvStock (
    codbod INT NOT NULL,
    codbus VARCHAR(30) NOT NULL,
    saltot DECIMAL(18,4) NOT NULL DEFAULT 0,
    PRIMARY KEY (codbod, codbus)
);

-- Productos y gastos de las tareas de una OT; idproducto e idGasto numeran sus líneas. Las tablas
-- _temp guardan las líneas mientras se edita una tarea.
CREATE TABLE serOTProductos (
    idproducto INT NOT NULL PRIMARY KEY,
    numOT INT NOT NULL,
    idtarea INT NOT NULL,
    codbus VARCHAR(30) NULL,
    nomart VARCHAR(200) NULL,
    cantidad DECIMAL(18,4) NOT NULL DEFAULT 0,
    costo DECIMAL(18,4) NOT NULL DEFAULT 0,
    logmod VARCHAR(100) NULL,
    fecmod DATETIME NULL
);

CREATE TABLE serOTProductos_temp (
    idlinea VARCHAR(40) NOT NULL,
    idproducto INT NOT NULL,
    codbus VARCHAR(30) NULL,
    nomart VARCHAR(200) NULL,
    cantidad DECIMAL(18,4) NULL,
    costo DECIMAL(18,4) NULL,
    costototal DECIMAL(18,4) NULL,
    nuevo INT NULL
);

CREATE TABLE serOTGastos (
    idGasto INT NOT NULL PRIMARY KEY,
    numOT INT NOT NULL,
    idTarea INT NOT NULL,
    codigo VARCHAR(10) NOT NULL,
    tipo INT NULL,
    duracion INT NULL,
    monto DECIMAL(18,4) NOT NULL DEFAULT 0,
    totalgasto DECIMAL(18,4) NOT NULL DEFAULT 0,
    loging VARCHAR(100) NULL,
    fecing DATETIME NULL
);

CREATE TABLE serOTGastos_temp (
    idGasto INT NOT NULL,
    idlinea VARCHAR(40) NOT NULL,
    codigo VARCHAR(10) NULL,
    nomgasto VARCHAR(100) NULL,
    tipo INT NULL,
    cantidad INT NULL,
    monto DECIMAL(18,4) NULL,
    total DECIMAL(18,4) NULL,
    nuevo INT NULL
);

-- Movimientos de remuneraciones: el valor de cada concepto por ficha, periodo y mes.
CREATE TABLE remMovimientosRM (
    ficha INT NOT NULL,
    periodo INT NOT NULL,
    mes INT NOT NULL,
    tipoConcepto VARCHAR(1) NOT NULL,
    idConcepto INT NOT NULL,
    valor DECIMAL(18,4) NOT NULL,
    PRIMARY KEY (ficha, periodo, mes, tipoConcepto, idConcepto)
);

DELIMITER //
-- Los datos de la empresa por su RUT.
CREATE PROCEDURE sp_Registro_Sel(IN p_rut VARCHAR(12))
BEGIN
    SELECT * FROM Registro WHERE rutemp = p_rut;
END //

-- Una fecha que llega como texto es-CL (dd-MM-yyyy, con o sin hora); vacía o inválida da NULL.
CREATE FUNCTION fn_fecha(p_texto VARCHAR(30)) RETURNS DATE DETERMINISTIC
BEGIN
    RETURN IF(IFNULL(TRIM(p_texto), '') = '', NULL, STR_TO_DATE(SUBSTRING_INDEX(TRIM(p_texto), ' ', 1), '%d-%m-%Y'));
END //

-- Grilla de proyectos: cliente y unidad de negocio (0 = todos), rango de la fecha que elige
-- p_tipofecha (0 ingreso, 1 inicio, 2 término) y estado (-1 = todos).
CREATE PROCEDURE sp_serGrilla_Proyectos(IN p_rutcliente VARCHAR(12), IN p_fecini VARCHAR(30), IN p_fecfin VARCHAR(30),
    IN p_uninegocio VARCHAR(12), IN p_tipofecha VARCHAR(2), IN p_estado VARCHAR(3))
BEGIN
    SELECT p.numero, p.nombre, p.rutcliente, p.dvcliente, c.nomcte, p.fechaini, p.duracion, p.fechafin,
           u.descripcion AS nomUninegocio, p.numoc, p.np, p.uninegocio
    FROM serProyecto p
    LEFT JOIN venClientes c ON c.rutcte = p.rutcliente AND c.tipo = 1
    LEFT JOIN conUnidadNegocio u ON u.idunineg = p.uninegocio
    WHERE p.tipo = 1
      AND (IFNULL(p_rutcliente, '') IN ('', '0') OR p.rutcliente = p_rutcliente)
      AND (IFNULL(p_uninegocio, '') IN ('', '0') OR p.uninegocio = p_uninegocio)
      AND (p_estado = '-1' OR p.estado = p_estado)
      AND DATE(CASE p_tipofecha WHEN '1' THEN p.fechaini WHEN '2' THEN p.fechafin ELSE p.fecing END)
          BETWEEN fn_fecha(p_fecini) AND fn_fecha(p_fecfin)
    ORDER BY p.numero;
END //

-- Grilla de OT: rango de fecha (p_tipofecha 0 ingreso, 1 inicio, 2 término), responsable (0 = todos),
-- estado (-1 = todos) y contabilizado (-1 todas, 0 sin tareas centralizadas, 1 con alguna).
CREATE PROCEDURE sp_serGrillaOT_porOT(IN p_fecini VARCHAR(30), IN p_fecfin VARCHAR(30), IN p_tipofecha VARCHAR(2),
    IN p_responsable VARCHAR(12), IN p_estado VARCHAR(3), IN p_contabilizado VARCHAR(3))
BEGIN
    SELECT o.numero, o.trabajo, o.proyecto, o.recurso, o.nomrecurso, o.interesado, o.nominteresado,
           o.fechaini, o.duracion, o.fechafin, o.costoOT, tc.descripcion AS nomtipcom, t.numcom, o.estado,
           CASE o.estado WHEN 0 THEN 'ABIERTA' WHEN 1 THEN 'CERRADA' WHEN 2 THEN 'ANULADA' END AS descEstado
    FROM serOT o
    LEFT JOIN (SELECT numOT, MAX(tipcom) AS tipcom, MAX(numcom) AS numcom FROM serOTTareas GROUP BY numOT) t ON t.numOT = o.numero
    LEFT JOIN conTipoComprobante tc ON tc.codigo = t.tipcom
    WHERE o.tipo = 1
      AND (IFNULL(p_responsable, '') IN ('', '0') OR o.recurso = p_responsable)
      AND (p_estado = '-1' OR o.estado = p_estado)
      AND (p_contabilizado = '-1' OR (p_contabilizado = '1') = (IFNULL(t.numcom, 0) > 0))
      AND DATE(CASE p_tipofecha WHEN '1' THEN o.fechaini WHEN '2' THEN o.fechafin ELSE o.fecing END)
          BETWEEN fn_fecha(p_fecini) AND fn_fecha(p_fecfin)
    ORDER BY o.numero;
END //

-- Grilla de tareas, con los mismos filtros que la de OT aplicados a cada tarea.
CREATE PROCEDURE sp_serGrillaOT_porTareas(IN p_fecini VARCHAR(30), IN p_fecfin VARCHAR(30), IN p_tipofecha VARCHAR(2),
    IN p_responsable VARCHAR(12), IN p_estado VARCHAR(3), IN p_contabilizado VARCHAR(3))
BEGIN
    SELECT t.numOT, t.idTarea, t.descripcion, t.fechatarea, t.responsable,
           (SELECT r.nombre FROM remTrabajadores r WHERE r.rut = t.responsable ORDER BY r.periodo DESC, r.mes DESC LIMIT 1) AS nomResponsable,
           t.fechaini, t.duracion, t.fechafin, t.costotarea, tc.descripcion AS nomtipcom, t.numcom, t.estado,
           CASE t.estado WHEN 0 THEN 'ABIERTA' WHEN 1 THEN 'CERRADA' END AS nomEstado
    FROM serOTTareas t
    LEFT JOIN conTipoComprobante tc ON tc.codigo = t.tipcom
    WHERE (IFNULL(p_responsable, '') IN ('', '0') OR t.responsable = p_responsable)
      AND (p_estado = '-1' OR t.estado = p_estado)
      AND (p_contabilizado = '-1' OR (p_contabilizado = '1') = (IFNULL(t.numcom, 0) > 0))
      AND DATE(CASE p_tipofecha WHEN '1' THEN t.fechaini WHEN '2' THEN t.fechafin ELSE t.fechatarea END)
          BETWEEN fn_fecha(p_fecini) AND fn_fecha(p_fecfin)
    ORDER BY t.numOT, t.idTarea;
END //

-- Un proyecto por número y tipo, con el nombre de su cliente.
CREATE PROCEDURE sp_serProyecto_sel(IN p_numero INT, IN p_tipo INT)
BEGIN
    SELECT p.*, c.nomcte
    FROM serProyecto p LEFT JOIN venClientes c ON c.rutcte = p.rutcliente AND c.tipo = 1
    WHERE p.numero = p_numero AND p.tipo = p_tipo;
END //

-- Graba un proyecto nuevo o cambia el existente (los argumentos en el orden de ClsProyectos.guardar).
CREATE PROCEDURE sp_serProyecto_Ins(IN p_tipo INT, IN p_numero INT, IN p_nombre VARCHAR(200), IN p_tipoproyecto INT,
    IN p_rutcliente INT, IN p_dvcliente VARCHAR(1), IN p_sucursal INT, IN p_contacto INT, IN p_correo VARCHAR(100),
    IN p_fechaini VARCHAR(30), IN p_duracion INT, IN p_fechafin VARCHAR(30), IN p_loging VARCHAR(100), IN p_fecing VARCHAR(30),
    IN p_logmod VARCHAR(100), IN p_fecmod VARCHAR(30), IN p_nuevo INT, IN p_uninegocio INT, IN p_numoc INT, IN p_np INT, IN p_estado INT)
BEGIN
    INSERT INTO serProyecto (tipo, numero, nombre, tipoproyecto, rutcliente, dvcliente, sucursal, contacto, correo, fechaini,
        duracion, fechafin, loging, fecing, logmod, fecmod, uninegocio, numoc, np, estado)
    VALUES (p_tipo, p_numero, p_nombre, p_tipoproyecto, p_rutcliente, p_dvcliente, p_sucursal, p_contacto, p_correo, fn_fecha(p_fechaini),
        p_duracion, fn_fecha(p_fechafin), p_loging, IFNULL(fn_fecha(p_fecing), CURDATE()), p_logmod, NOW(), p_uninegocio, p_numoc, p_np, p_estado)
    ON DUPLICATE KEY UPDATE nombre = p_nombre, tipoproyecto = p_tipoproyecto, rutcliente = p_rutcliente, dvcliente = p_dvcliente,
        sucursal = p_sucursal, contacto = p_contacto, correo = p_correo, fechaini = fn_fecha(p_fechaini), duracion = p_duracion,
        fechafin = fn_fecha(p_fechafin), logmod = p_logmod, fecmod = NOW(), uninegocio = p_uninegocio, numoc = p_numoc, np = p_np,
        estado = p_estado;
END //

CREATE PROCEDURE sp_serTipoProyecto_Ins(IN p_codigo INT, IN p_descripcion VARCHAR(100), IN p_fecing VARCHAR(30),
    IN p_logmod VARCHAR(100), IN p_fecmod VARCHAR(30), IN p_cuenta VARCHAR(20), IN p_nuevo INT)
BEGIN
    INSERT INTO serTipoProyecto (codtipoproyecto, descripcion, cuentaCostoProyecto, fecing, logmod, fecmod)
    VALUES (p_codigo, p_descripcion, NULLIF(p_cuenta, ''), IFNULL(fn_fecha(p_fecing), CURDATE()), p_logmod, NOW())
    ON DUPLICATE KEY UPDATE descripcion = p_descripcion, cuentaCostoProyecto = NULLIF(p_cuenta, ''), logmod = p_logmod, fecmod = NOW();
END //

CREATE PROCEDURE sp_serTipoCosto_Ins(IN p_codigo INT, IN p_tipocosto VARCHAR(2), IN p_descripcion VARCHAR(100),
    IN p_activo INT, IN p_nuevo INT, IN p_cuenta INT)
BEGIN
    INSERT INTO serTipoCosto (codigo, tipocosto, descripcion, activo, cuentaGastos)
    VALUES (p_codigo, p_tipocosto, p_descripcion, p_activo, p_cuenta)
    ON DUPLICATE KEY UPDATE tipocosto = p_tipocosto, descripcion = p_descripcion, activo = p_activo, cuentaGastos = p_cuenta;
END //

CREATE PROCEDURE sp_serProyectoTrabajadores_Ins(IN p_tipo INT, IN p_numero INT, IN p_rut INT, IN p_dv VARCHAR(1),
    IN p_correo VARCHAR(100), IN p_horas VARCHAR(30), IN p_montohoras INT, IN p_total INT, IN p_nuevo INT, IN p_ficha VARCHAR(10))
BEGIN
    INSERT INTO serTrabajadores (tipo, numero, rut, dv, correo, cantidadhoraspresup, montohoras, totalhoraspresup, ficha, fecing)
    VALUES (p_tipo, p_numero, p_rut, p_dv, p_correo, CAST(p_horas AS DECIMAL(18,4)), p_montohoras, p_total, p_ficha, CURDATE())
    ON DUPLICATE KEY UPDATE dv = p_dv, correo = p_correo, cantidadhoraspresup = CAST(p_horas AS DECIMAL(18,4)),
        montohoras = p_montohoras, totalhoraspresup = p_total, ficha = p_ficha;
END //

CREATE PROCEDURE sp_serProyectoServicios_Ins(IN p_tipo INT, IN p_numero INT, IN p_idlinea VARCHAR(20), IN p_np INT,
    IN p_codbus VARCHAR(30), IN p_nomart VARCHAR(200), IN p_rut INT, IN p_fecini VARCHAR(30), IN p_fecfin VARCHAR(30),
    IN p_duracion INT, IN p_nuevo INT)
BEGIN
    INSERT INTO serServicios (tipo, numero, idlinea, np, codbus, nomart, ruttrabajador, fecini, finfin, duracion)
    VALUES (p_tipo, p_numero, p_idlinea, p_np, p_codbus, p_nomart, p_rut, fn_fecha(p_fecini), fn_fecha(p_fecfin), p_duracion)
    ON DUPLICATE KEY UPDATE np = p_np, codbus = p_codbus, nomart = p_nomart, ruttrabajador = p_rut,
        fecini = fn_fecha(p_fecini), finfin = fn_fecha(p_fecfin), duracion = p_duracion;
END //

CREATE PROCEDURE sp_serProyectoCostos_Ins(IN p_tipo INT, IN p_numero INT, IN p_codigo VARCHAR(10), IN p_tipocosto VARCHAR(2),
    IN p_descripcion VARCHAR(100), IN p_presupuesto INT, IN p_costofijo INT, IN p_nuevo INT)
BEGIN
    INSERT INTO serCostos (tipo, numero, codigocosto, tipocosto, descripcion, presupuesto, costofijjo)
    VALUES (p_tipo, p_numero, p_codigo, p_tipocosto, p_descripcion, p_presupuesto, p_costofijo)
    ON DUPLICATE KEY UPDATE tipocosto = p_tipocosto, descripcion = p_descripcion, presupuesto = p_presupuesto, costofijjo = p_costofijo;
END //

CREATE PROCEDURE sp_serProyectoInteresados_Ins(IN p_tipo INT, IN p_numero INT, IN p_rut INT, IN p_dv VARCHAR(1),
    IN p_telefono VARCHAR(30), IN p_correo VARCHAR(100), IN p_servicio VARCHAR(12), IN p_nuevo INT, IN p_ficha VARCHAR(10))
BEGIN
    INSERT INTO serInteresados (tipo, numero, rut, dv, telefono, correo, servicio, ficha)
    VALUES (p_tipo, p_numero, p_rut, p_dv, p_telefono, p_correo, p_servicio, p_ficha)
    ON DUPLICATE KEY UPDATE dv = p_dv, telefono = p_telefono, correo = p_correo, servicio = p_servicio, ficha = p_ficha;
END //

CREATE PROCEDURE sp_serProyectoProductos_Ins(IN p_tipo INT, IN p_numero INT, IN p_codbus VARCHAR(30), IN p_nomart VARCHAR(200),
    IN p_cantidad DECIMAL(18,4), IN p_costo DECIMAL(18,4), IN p_nuevo INT)
BEGIN
    INSERT INTO serProductos (tipo, numero, codbus, nomart, cantidad, costo)
    VALUES (p_tipo, p_numero, p_codbus, p_nomart, p_cantidad, p_costo)
    ON DUPLICATE KEY UPDATE nomart = p_nomart, cantidad = p_cantidad, costo = p_costo;
END //

CREATE PROCEDURE sp_serProyectoCargos_Ins(IN p_tipo INT, IN p_numero INT, IN p_idcargo VARCHAR(10), IN p_horas DECIMAL(18,4),
    IN p_montohoras INT, IN p_total INT, IN p_nuevo INT, IN p_login VARCHAR(100))
BEGIN
    INSERT INTO serCargos (tipo, numproyecto, idcargo, cantidadhoras, montohoras, totalhorapresupuesto, logmod)
    VALUES (p_tipo, p_numero, p_idcargo, p_horas, p_montohoras, p_total, p_login)
    ON DUPLICATE KEY UPDATE cantidadhoras = p_horas, montohoras = p_montohoras, totalhorapresupuesto = p_total, logmod = p_login;
END //

-- Lee un artículo: p_tipo 0 y 3 por codbus (3 con el stock de la bodega p_bodega), 1 por codbus o
-- código de barras. p_stock pide la columna stockbodega.
CREATE PROCEDURE sp_invArticulo_Leer(IN p_tipo INT, IN p_codigo VARCHAR(30), IN p_stock INT, IN p_bodega INT)
BEGIN
    SELECT a.*,
           (SELECT IFNULL(SUM(s.saltot), 0) FROM InvStock s WHERE s.codbus = a.codbus AND (IFNULL(p_bodega, 0) = 0 OR s.codbod = p_bodega)) AS stockbodega
    FROM InvArticulos a
    WHERE a.codbus = p_codigo OR (p_tipo = 1 AND a.codbar = p_codigo)
    LIMIT 1;
END //

-- Una OT por su número, con el nombre de su proyecto.
CREATE PROCEDURE sp_serOT_Sel(IN p_numero INT)
BEGIN
    SELECT o.*, p.nombre AS nomproyecto
    FROM serOT o LEFT JOIN serProyecto p ON p.tipo = 1 AND p.numero = o.proyecto
    WHERE o.numero = p_numero;
END //

-- Graba una OT nueva o cambia la existente (los argumentos en el orden de ClsOT.guardar).
CREATE PROCEDURE sp_serOT_Ins(IN p_numero INT, IN p_trabajo VARCHAR(200), IN p_tipo INT, IN p_proyecto VARCHAR(20),
    IN p_recurso VARCHAR(12), IN p_nomrecurso VARCHAR(100), IN p_interesado VARCHAR(12), IN p_nominteresado VARCHAR(100),
    IN p_telefono VARCHAR(30), IN p_correo VARCHAR(100), IN p_fechaini VARCHAR(30), IN p_fechafin VARCHAR(30), IN p_duracion DECIMAL(18,4),
    IN p_estado INT, IN p_fecing VARCHAR(30), IN p_loging VARCHAR(100), IN p_fecmod VARCHAR(30), IN p_logmod VARCHAR(100), IN p_nuevo INT,
    IN p_modelocosteo INT, IN p_costohh DECIMAL(18,4), IN p_ficharecurso INT, IN p_costoot DECIMAL(18,4), IN p_item INT)
BEGIN
    INSERT INTO serOT (numero, trabajo, tipo, proyecto, recurso, nomrecurso, interesado, nominteresado, telefono, correo, fechaini,
        fechafin, duracion, estado, fecing, loging, fecmod, logmod, modelocosteo, costoHH, ficharecurso, costoOT, item)
    VALUES (p_numero, p_trabajo, p_tipo, p_proyecto, p_recurso, p_nomrecurso, p_interesado, p_nominteresado, p_telefono, p_correo,
        fn_fecha(p_fechaini), fn_fecha(p_fechafin), p_duracion, p_estado, IFNULL(fn_fecha(p_fecing), CURDATE()), p_loging, NOW(), p_logmod,
        p_modelocosteo, p_costohh, p_ficharecurso, p_costoot, p_item)
    ON DUPLICATE KEY UPDATE trabajo = p_trabajo, tipo = p_tipo, proyecto = p_proyecto, recurso = p_recurso, nomrecurso = p_nomrecurso,
        interesado = p_interesado, nominteresado = p_nominteresado, telefono = p_telefono, correo = p_correo, fechaini = fn_fecha(p_fechaini),
        fechafin = fn_fecha(p_fechafin), duracion = p_duracion, estado = p_estado, fecmod = NOW(), logmod = p_logmod,
        modelocosteo = p_modelocosteo, costoHH = p_costohh, ficharecurso = p_ficharecurso, item = p_item;
END //

-- Borra una OT con sus tareas, productos y gastos.
CREATE PROCEDURE sp_serOT_Del(IN p_numero INT)
BEGIN
    DELETE FROM serOTProductos WHERE numOT = p_numero;
    DELETE FROM serOTGastos WHERE numOT = p_numero;
    DELETE FROM serOTTareas WHERE numOT = p_numero;
    DELETE FROM serOT WHERE numero = p_numero;
END //

-- Graba una tarea nueva o cambia la existente (los argumentos en el orden de ClsOT.guardarTarea).
CREATE PROCEDURE sp_serOTTareas_Ins(IN p_idtarea INT, IN p_numot INT, IN p_descripcion VARCHAR(200), IN p_ficha VARCHAR(10),
    IN p_responsable VARCHAR(12), IN p_estado VARCHAR(3), IN p_loging VARCHAR(100), IN p_fechatarea VARCHAR(30), IN p_nuevo INT,
    IN p_fecmod VARCHAR(30), IN p_fecini VARCHAR(30), IN p_fecfin VARCHAR(30), IN p_duracion DECIMAL(18,4), IN p_costohh DECIMAL(18,4),
    IN p_modelocosteo INT, IN p_costoproductos DECIMAL(18,4), IN p_costogastos DECIMAL(18,4), IN p_costotarea DECIMAL(18,4), IN p_cierraot INT)
BEGIN
    INSERT INTO serOTTareas (idTarea, numOT, descripcion, ficharesponsable, responsable, estado, loging, fechatarea, fecmod, fechaini,
        fechafin, duracion, costohh, modelocosteo, costoproductos, costogastos, costotarea, chkcierraot)
    VALUES (p_idtarea, p_numot, p_descripcion, p_ficha, p_responsable, p_estado, p_loging, IFNULL(fn_fecha(p_fechatarea), CURDATE()), NOW(),
        fn_fecha(p_fecini), fn_fecha(p_fecfin), p_duracion, p_costohh, p_modelocosteo, p_costoproductos, p_costogastos, p_costotarea, p_cierraot)
    ON DUPLICATE KEY UPDATE descripcion = p_descripcion, ficharesponsable = p_ficha, responsable = p_responsable, estado = p_estado,
        fecmod = NOW(), fechaini = fn_fecha(p_fecini), fechafin = fn_fecha(p_fecfin), duracion = p_duracion, costohh = p_costohh,
        modelocosteo = p_modelocosteo, costoproductos = p_costoproductos, costogastos = p_costogastos, costotarea = p_costotarea,
        chkcierraot = p_cierraot;
END //

-- Borra una tarea con sus productos y gastos.
CREATE PROCEDURE sp_serOTTareas_Del(IN p_idtarea INT)
BEGIN
    DELETE FROM serOTProductos WHERE idtarea = p_idtarea;
    DELETE FROM serOTGastos WHERE idTarea = p_idtarea;
    DELETE FROM serOTTareas WHERE idTarea = p_idtarea;
END //

-- Un producto de una tarea; el id 0 toma el siguiente número de línea.
CREATE PROCEDURE sp_serOTProdutos_Ins(IN p_numot INT, IN p_idtarea INT, IN p_idproducto INT, IN p_codbus VARCHAR(30),
    IN p_nomart VARCHAR(200), IN p_cantidad DECIMAL(18,4), IN p_costo DECIMAL(18,4), IN p_logmod VARCHAR(100), IN p_fecmod VARCHAR(30), IN p_nuevo INT)
BEGIN
    IF p_idproducto = 0 THEN
        SELECT IFNULL(MAX(idproducto), 0) + 1 INTO p_idproducto FROM serOTProductos;
    END IF;
    INSERT INTO serOTProductos (idproducto, numOT, idtarea, codbus, nomart, cantidad, costo, logmod, fecmod)
    VALUES (p_idproducto, p_numot, p_idtarea, p_codbus, p_nomart, p_cantidad, p_costo, p_logmod, NOW())
    ON DUPLICATE KEY UPDATE codbus = p_codbus, nomart = p_nomart, cantidad = p_cantidad, costo = p_costo, logmod = p_logmod, fecmod = NOW();
END //

CREATE PROCEDURE sp_serOTProdutos_temp_Ins(IN p_idlinea VARCHAR(40), IN p_idproducto INT, IN p_codbus VARCHAR(30), IN p_nomart VARCHAR(200),
    IN p_cantidad DECIMAL(18,4), IN p_costo DECIMAL(18,4), IN p_total DECIMAL(18,4), IN p_nuevo INT)
BEGIN
    INSERT INTO serOTProductos_temp (idlinea, idproducto, codbus, nomart, cantidad, costo, costototal, nuevo)
    VALUES (p_idlinea, p_idproducto, p_codbus, p_nomart, p_cantidad, p_costo, p_total, p_nuevo);
END //

-- Un gasto de una tarea; el id 0 toma el siguiente número de línea.
CREATE PROCEDURE sp_serOTGastos_Ins(IN p_numot INT, IN p_idtarea INT, IN p_idgasto INT, IN p_codigo VARCHAR(10), IN p_tipo INT,
    IN p_cantidad INT, IN p_monto DECIMAL(18,4), IN p_total DECIMAL(18,4), IN p_login VARCHAR(100), IN p_fecha VARCHAR(30), IN p_nuevo INT)
BEGIN
    IF p_idgasto = 0 THEN
        SELECT IFNULL(MAX(idGasto), 0) + 1 INTO p_idgasto FROM serOTGastos;
    END IF;
    INSERT INTO serOTGastos (idGasto, numOT, idTarea, codigo, tipo, duracion, monto, totalgasto, loging, fecing)
    VALUES (p_idgasto, p_numot, p_idtarea, p_codigo, p_tipo, p_cantidad, p_monto, p_total, p_login, IFNULL(fn_fecha(p_fecha), CURDATE()))
    ON DUPLICATE KEY UPDATE codigo = p_codigo, tipo = p_tipo, duracion = p_cantidad, monto = p_monto, totalgasto = p_total;
END //

CREATE PROCEDURE sp_serOTGastos_temp_Ins(IN p_idgasto INT, IN p_idlinea VARCHAR(40), IN p_codigo VARCHAR(10), IN p_nomgasto VARCHAR(100),
    IN p_tipo INT, IN p_cantidad INT, IN p_monto DECIMAL(18,4), IN p_total DECIMAL(18,4), IN p_nuevo INT)
BEGIN
    INSERT INTO serOTGastos_temp (idGasto, idlinea, codigo, nomgasto, tipo, cantidad, monto, total, nuevo)
    VALUES (p_idgasto, p_idlinea, p_codigo, p_nomgasto, p_tipo, p_cantidad, p_monto, p_total, p_nuevo);
END //

-- Graba una línea de comprobante (los argumentos en el orden de ClsComprobante.GrabarComprobante).
CREATE PROCEDURE sp_conComprobante_Ins(IN p_tipo INT, IN p_clasificacion INT, IN p_numero INT, IN p_fecha VARCHAR(30), IN p_glosa VARCHAR(200),
    IN p_linea INT, IN p_cuenta INT, IN p_debe DECIMAL(18,2), IN p_haber DECIMAL(18,2), IN p_glosa_linea VARCHAR(200), IN p_ctacte VARCHAR(20),
    IN p_item INT, IN p_tipo_docto INT, IN p_num_docto INT, IN p_vencimiento VARCHAR(30), IN p_analisis INT, IN p_uni_negocio INT,
    IN p_moneda INT, IN p_tasa_cambio DECIMAL(18,4), IN p_grupo INT, IN p_flujo INT, IN p_logmod VARCHAR(100), IN p_loging VARCHAR(100),
    IN p_fecing VARCHAR(30), IN p_sistema VARCHAR(10))
BEGIN
    REPLACE INTO conComprobantes (tipo, numero, linea, periodo, clasificacion, fecha, glosa, cuenta, debe, haber, glosa_linea, ctacte, item,
        tipo_docto, num_docto, vencimiento, analisis, uni_negocio, moneda, tasa_cambio, grupo, flujo, logmod, loging, fecing, sistema)
    VALUES (p_tipo, p_numero, p_linea, YEAR(fn_fecha(p_fecha)), p_clasificacion, fn_fecha(p_fecha), p_glosa, p_cuenta, p_debe, p_haber,
        p_glosa_linea, p_ctacte, p_item, p_tipo_docto, p_num_docto, fn_fecha(p_vencimiento), p_analisis, p_uni_negocio, p_moneda,
        p_tasa_cambio, p_grupo, p_flujo, p_logmod, p_loging, IFNULL(STR_TO_DATE(p_fecing, '%d-%m-%Y %H:%i:%s'), NOW()), p_sistema);
END //

-- Las líneas de un comprobante por tipo, número y periodo.
CREATE PROCEDURE sp_conComprobantes_Sel(IN p_tipo INT, IN p_numero INT, IN p_periodo INT)
BEGIN
    SELECT * FROM conComprobantes WHERE tipo = p_tipo AND numero = p_numero AND periodo = p_periodo ORDER BY linea;
END //

-- Marca con el comprobante las tareas aún no centralizadas de las OT del rango (del proyecto, o de
-- todos con 0) cuya fecha cae en el rango de fechas.
CREATE PROCEDURE sp_serMarcaCentralizacionPorTarea(IN p_fecini VARCHAR(30), IN p_fecfin VARCHAR(30), IN p_proyecto INT,
    IN p_otini INT, IN p_otfin INT, IN p_tipo INT, IN p_numero INT)
BEGIN
    UPDATE serOTTareas t JOIN serOT o ON o.numero = t.numOT
    SET t.tipcom = p_tipo, t.numcom = p_numero
    WHERE IFNULL(t.numcom, 0) = 0
      AND t.numOT BETWEEN p_otini AND p_otfin
      AND (p_proyecto = 0 OR o.proyecto = p_proyecto)
      AND DATE(t.fechatarea) BETWEEN fn_fecha(p_fecini) AND fn_fecha(p_fecfin);
END //

-- Detalle del informe de costos: horas hombre, productos y gastos de las tareas con fecha en el
-- rango, del proyecto (0 todos) y de las OT del rango. Ordenado como agrupa el informe: tipo 1 por
-- proyecto, OT y tipo de costo; 0 por proyecto y tipo; 2 (resumen) por tipo.
CREATE PROCEDURE SP_serInformeCostoDet(IN p_fecini DATETIME, IN p_fecfin DATETIME, IN p_proy INT, IN p_otini INT, IN p_otfin INT, IN p_tipo INT)
BEGIN
    SELECT * FROM (
        SELECT 'HORAS HOMBRE' AS tipo, CAST(o.proyecto AS SIGNED) AS proyecto, t.numOT, t.responsable, '' AS codbus, t.descripcion AS nomart,
               (SELECT r.nombre FROM remTrabajadores r WHERE r.ficha = t.ficharesponsable ORDER BY r.periodo DESC, r.mes DESC LIMIT 1) AS nombreResponsable,
               t.descripcion AS descConcepto, 0 AS Cantidad, ROUND(t.duracion * t.costohh) AS costo, '' AS descTipoCosto, '' AS tipoCosto,
               ROUND(t.duracion) AS duracionHRS, t.costohh AS monto, 0.0 AS totalGasto, o.trabajo AS glosa, t.fechatarea
        FROM serOTTareas t JOIN serOT o ON o.numero = t.numOT
        UNION ALL
        SELECT 'PRODUCTOS', CAST(o.proyecto AS SIGNED), t.numOT, t.responsable, p.codbus, p.nomart, NULL, t.descripcion, ROUND(p.cantidad),
               ROUND(p.cantidad * p.costo), '', '', 0, p.costo, 0.0, o.trabajo, t.fechatarea
        FROM serOTProductos p JOIN serOTTareas t ON t.idTarea = p.idtarea JOIN serOT o ON o.numero = t.numOT
        UNION ALL
        SELECT 'GASTOS', CAST(o.proyecto AS SIGNED), t.numOT, t.responsable, '', c.descripcion, NULL, t.descripcion, g.duracion,
               0, c.descripcion, CASE g.tipo WHEN 0 THEN 'FIJO' ELSE 'VARIABLE' END, 0, g.monto, g.totalgasto, o.trabajo, t.fechatarea
        FROM serOTGastos g JOIN serOTTareas t ON t.idTarea = g.idTarea JOIN serOT o ON o.numero = t.numOT
        LEFT JOIN serTipoCosto c ON c.codigo = g.codigo
    ) d
    WHERE DATE(d.fechatarea) BETWEEN DATE(p_fecini) AND DATE(p_fecfin)
      AND (p_proy = 0 OR d.proyecto = p_proy)
      AND d.numOT BETWEEN p_otini AND p_otfin
    ORDER BY CASE WHEN p_tipo = 2 THEN 0 ELSE d.proyecto END, CASE WHEN p_tipo = 1 THEN d.numOT ELSE 0 END, d.tipo, d.numOT;
END //

-- Dónde se usa un artículo: en ventas, cotizaciones (notas de pedido) e inventario.
CREATE PROCEDURE sp_InvArticulo_Uso(IN p_codbus VARCHAR(30))
BEGIN
    SELECT (SELECT COUNT(*) FROM venDetalle WHERE codbus = p_codbus) AS TOTVEN,
           (SELECT COUNT(*) FROM cotNotaPedidoDetalle WHERE cod_articulo = p_codbus) AS TOTCOT,
           (SELECT COUNT(*) FROM invDetalle WHERE codbus = p_codbus) AS TOTINV;
END //

-- Un movimiento cualquiera del artículo, si lo tiene.
CREATE PROCEDURE sp_invBusca_Articulo(IN p_codbus VARCHAR(30))
BEGIN
    SELECT codbus FROM invDetalle WHERE codbus = p_codbus
    UNION ALL SELECT codbus FROM venDetalle WHERE codbus = p_codbus
    UNION ALL SELECT cod_articulo FROM cotNotaPedidoDetalle WHERE cod_articulo = p_codbus
    LIMIT 1;
END //

CREATE PROCEDURE sp_invColor_Ins(IN p_codigo INT, IN p_descripcion VARCHAR(100), IN p_nuevo INT)
BEGIN
    INSERT INTO invColores (codigo, descripcion) VALUES (p_codigo, p_descripcion)
    ON DUPLICATE KEY UPDATE descripcion = p_descripcion;
END //

CREATE PROCEDURE sp_invTalla_Ins(IN p_codigo INT, IN p_descripcion VARCHAR(100), IN p_nuevo INT)
BEGIN
    INSERT INTO invTallas (codigo, descripcion) VALUES (p_codigo, p_descripcion)
    ON DUPLICATE KEY UPDATE descripcion = p_descripcion;
END //

-- Dónde se usa una unidad de negocio: en ventas, cotizaciones e inventario.
CREATE PROCEDURE sp_conUnidadNegocio_uso(IN p_codigo VARCHAR(12))
BEGIN
    SELECT (SELECT COUNT(*) FROM venDetalle WHERE uninegocio = p_codigo) AS TOTVEN,
           (SELECT COUNT(*) FROM cotNotaPedidoDetalle WHERE uninegocio = p_codigo) AS TOTCOT,
           (SELECT COUNT(*) FROM invDocumentos WHERE uninegocio = p_codigo) AS TOTINV;
END //

-- Los datos de la empresa para las plantillas de impresión.
CREATE PROCEDURE sp_cotPlantilla_Empresa(IN p_rut VARCHAR(12))
BEGIN
    SELECT empresa, rutemp, digemp, diremp, ciudad, fonemp1, emaemp, giremp FROM Registro WHERE rutemp = p_rut;
END //

-- Las líneas de un comprobante del periodo actual para su plantilla de impresión.
CREATE PROCEDURE sp_conPlantillaComprobante(IN p_tipo INT, IN p_numero VARCHAR(20))
BEGIN
    SELECT c.tipo, t.descripcion AS nomtipo, c.numero, c.fecha, c.glosa, c.linea, c.cuenta, c.debe, c.haber, c.glosa_linea
    FROM conComprobantes c LEFT JOIN conTipoComprobante t ON t.codigo = c.tipo
    WHERE c.tipo = p_tipo AND c.numero = p_numero AND c.periodo = YEAR(CURDATE())
    ORDER BY c.linea;
END //

-- Marcas de centralización de inventario: cada una pone el comprobante en los documentos del rango
-- de fechas que aún no lo tienen.
CREATE PROCEDURE sp_InvMarcaCentralizacion(IN p_fecini VARCHAR(30), IN p_fecfin VARCHAR(30), IN p_coddoc INT, IN p_tipo INT,
    IN p_numero INT, IN p_fecha VARCHAR(30), IN p_periodo INT)
BEGIN
    UPDATE invDocumentos SET tipcom = p_tipo, numcom = p_numero, fechacom = fn_fecha(p_fecha), periodocom = p_periodo
    WHERE coddoc = p_coddoc AND clase = 'MOVIMIENTO' AND IFNULL(numcom, 0) = 0 AND DATE(fecdoc) BETWEEN fn_fecha(p_fecini) AND fn_fecha(p_fecfin);
END //

CREATE PROCEDURE sp_InvMarcaCentralizacionConsumoProd(IN p_fecini VARCHAR(30), IN p_fecfin VARCHAR(30), IN p_tipo INT, IN p_numero INT,
    IN p_fecha VARCHAR(30))
BEGIN
    UPDATE invDocumentos SET tipcom = p_tipo, numcom = p_numero, fechacom = fn_fecha(p_fecha)
    WHERE clase = 'CONSUMO' AND IFNULL(numcom, 0) = 0 AND DATE(fecdoc) BETWEEN fn_fecha(p_fecini) AND fn_fecha(p_fecfin);
END //

CREATE PROCEDURE sp_InvMarcaCentralizacionParteEntrada(IN p_fecini VARCHAR(30), IN p_fecfin VARCHAR(30), IN p_coddoc INT, IN p_tipo INT,
    IN p_numero INT, IN p_fecha VARCHAR(30), IN p_periodo INT, IN p_parte INT)
BEGIN
    UPDATE invDocumentos SET tipcom = p_tipo, numcom = p_numero, fechacom = fn_fecha(p_fecha), periodocom = p_periodo
    WHERE coddoc = p_coddoc AND parteentrada = p_parte AND IFNULL(numcom, 0) = 0 AND DATE(fecdoc) BETWEEN fn_fecha(p_fecini) AND fn_fecha(p_fecfin);
END //

CREATE PROCEDURE sp_invMarcaCentralizacionCostosProd(IN p_fecini VARCHAR(30), IN p_fecfin VARCHAR(30), IN p_tipocta INT, IN p_tipo INT,
    IN p_numero INT, IN p_fecha VARCHAR(30))
BEGIN
    UPDATE invDocumentos SET tipcom = p_tipo, numcom = p_numero, fechacom = fn_fecha(p_fecha)
    WHERE clase = 'COSTO' AND tipocta = p_tipocta AND IFNULL(numcom, 0) = 0 AND DATE(fecdoc) BETWEEN fn_fecha(p_fecini) AND fn_fecha(p_fecfin);
END //
DELIMITER ;

INSERT INTO serParametros (version, periodo, modelocosteo, conceptorem, costeopor, tipocuentaHH, cuentaHH, tipocuentaGasto, cuentaGasto, tipocuentaCosto, cuentaCostoProy, ingresoTareas)
VALUES ('1.0.0.0', '2026', 0, 1, 0, 1, 510101, 1, 510201, 1, 510301, 0);

INSERT INTO Registro (idcomuna, empresa, rutemp, digemp, diremp, regemp, ciudad, fonemp1, emaemp, giremp, Comuna, pais)
VALUES (1, 'Servicios Demo Limitada', 11111111, '1', 'Av. Principal 123', 13, 'Santiago', '+56 2 2000 0000', 'contacto@correo.example', 'Servicios de ingeniería', 'Santiago', 'Chile');

INSERT INTO venClientes (rutcte, tipo, digcte, nomcte, status) VALUES
    (76111222, 1, '3', 'Constructora Andes SpA', 1),
    (77333444, 1, '5', 'Minera Pacífico Ltda.', 1),
    (78555666, 1, 'K', 'Comercial Bloqueada S.A.', 2);

INSERT INTO conUnidadNegocio (idunineg, descripcion, comentario, activo) VALUES
    (1, 'MANTENCIÓN', 'Servicios de mantención', 1),
    (2, 'PROYECTOS', 'Proyectos de ingeniería', 1);

INSERT INTO remTrabajadores (ficha, periodo, mes, rut, dv, nombre) VALUES
    ('101', YEAR(CURDATE()), MONTH(CURDATE()), 12345678, '5', 'Juan Pérez Soto'),
    ('102', YEAR(CURDATE()), MONTH(CURDATE()), 15666777, '2', 'María González Rojas');

-- Proyectos de demostración con fechas relativas a hoy, para que las grillas muestren filas.
INSERT INTO serProyecto (tipo, numero, nombre, tipoproyecto, rutcliente, dvcliente, correo, fechaini, duracion, fechafin,
    loging, fecing, uninegocio, numoc, np, estado) VALUES
    (1, 1, 'Mantención planta norte', 1, 76111222, '3', 'planta@correo.example', CURDATE(), 30, CURDATE() + INTERVAL 30 DAY,
     'usuario.dev@correo.example', CURDATE(), 1, 5001, 0, 0),
    (1, 2, 'Ingeniería chancado', 1, 77333444, '5', 'chancado@correo.example', CURDATE() - INTERVAL 40 DAY, 20, CURDATE() - INTERVAL 20 DAY,
     'usuario.dev@correo.example', CURDATE() - INTERVAL 40 DAY, 2, 5002, 0, 1);

INSERT INTO serOT (numero, trabajo, tipo, proyecto, recurso, nomrecurso, fechaini, fechafin, duracion, estado, fecing, loging, costoOT, costoproductos, costogastos) VALUES
    (1, 'Cambio de rodamientos', 1, '1', '12345678', 'Juan Pérez Soto', CURDATE(), CURDATE() + INTERVAL 2 DAY, 16, 0, CURDATE(), 'usuario.dev@correo.example', 150000, 6000, 0),
    (2, 'Revisión eléctrica', 1, '2', '15666777', 'María González Rojas', CURDATE() - INTERVAL 35 DAY, CURDATE() - INTERVAL 30 DAY, 8, 1, CURDATE() - INTERVAL 35 DAY, 'usuario.dev@correo.example', 80000, 0, 8000);

INSERT INTO serOTTareas (idTarea, numOT, descripcion, ficharesponsable, responsable, estado, fechatarea, fechaini, fechafin, duracion, costohh,
    costoproductos, costogastos, costotarea) VALUES
    (1, 1, 'Desmontaje', '101', '12345678', 0, CURDATE(), CURDATE(), CURDATE() + INTERVAL 1 DAY, 8, 8000, 6000, 0, 70000),
    (2, 1, 'Montaje', '101', '12345678', 0, CURDATE(), CURDATE() + INTERVAL 1 DAY, CURDATE() + INTERVAL 2 DAY, 8, 10000, 0, 0, 80000),
    (3, 2, 'Medición de aislación', '102', '15666777', 1, CURDATE() - INTERVAL 35 DAY, CURDATE() - INTERVAL 35 DAY, CURDATE() - INTERVAL 30 DAY, 8, 9000, 0, 8000, 80000);
INSERT INTO serOTProductos (idproducto, numOT, idtarea, codbus, nomart, cantidad, costo) VALUES (1, 1, 1, '0102001', 'GRASA LITIO 1KG', 2, 3000);
INSERT INTO serOTGastos (idGasto, numOT, idTarea, codigo, tipo, duracion, monto, totalgasto) VALUES (1, 2, 3, '2', 1, 1, 8000, 8000);

INSERT INTO conTipoComprobante (codigo, descripcion) VALUES (1, 'INGRESO'), (2, 'EGRESO'), (3, 'TRASPASO');

INSERT INTO serTipoProyecto (codtipoproyecto, descripcion, cuentaCostoProyecto, fecing) VALUES (1, 'MANTENCIÓN', 510301, CURDATE());
INSERT INTO serTipoCosto (codigo, tipocosto, descripcion, activo, cuentaGastos) VALUES (1, '0', 'ARRIENDO DE EQUIPOS', 1, 510201), (2, '1', 'MOVILIZACIÓN', 1, 510202);
INSERT INTO serTrabajadores (tipo, numero, rut, dv, correo, cantidadhoraspresup, montohoras, totalhoraspresup, ficha, fecing) VALUES
    (1, 1, 12345678, '5', 'juan@correo.example', 40, 10000, 400000, '101', CURDATE());
INSERT INTO cotNotaPedidoDetalle (coddoc, numdoc, numlin, idlinea, cod_articulo) VALUES (2, 700, 1, '700-1', '0101001');
INSERT INTO InvArticulos (codfam, codsub, codart, codbar, nomart, coduni, precio, costo, activo, codalt) VALUES
    ('01', '01', '001', '7800000000011', 'RODAMIENTO 6205', 1, 8500, 5200, 1, 'SKF-6205'),
    ('01', '02', '001', '7800000000028', 'GRASA LITIO 1KG', 1, 12000, 7600, 1, NULL);

INSERT INTO remMovimientosRM (ficha, periodo, mes, tipoConcepto, idConcepto, valor) VALUES
    (101, YEAR(CURDATE()), MONTH(CURDATE()), 'R', 1, 10000),
    (102, YEAR(CURDATE()), MONTH(CURDATE()), 'R', 1, 12000);

INSERT INTO invSubFamilia (codfam, codsub, descripcion, codgrupo) VALUES ('01', '01', 'RODAMIENTOS', 3), ('01', '02', 'LUBRICANTES', 4);
INSERT INTO invArticulosAlt (codbus, codalt) VALUES ('0101001', 'SKF-6205');
INSERT INTO invCritico (codbus, codbod, minimo, maximo) VALUES ('0101001', 1, 5, 50);
INSERT INTO InvStock (codbod, codbus, saltot) VALUES (1, '0101001', 12), (2, '0101001', 8), (1, '0102001', 30);
INSERT INTO invColores (codigo, descripcion) VALUES (1, 'NEGRO');
INSERT INTO invTallas (codigo, descripcion) VALUES (1, 'ÚNICA');
INSERT INTO invDocumentos (coddoc, numdoc, fecdoc, clase, parteentrada, tipocta, uninegocio) VALUES
    (1, 100, CURDATE() - INTERVAL 20 DAY, 'MOVIMIENTO', NULL, NULL, 1),
    (1, 101, CURDATE() - INTERVAL 10 DAY, 'MOVIMIENTO', NULL, NULL, 1),
    (7, 200, CURDATE() - INTERVAL 10 DAY, 'CONSUMO', NULL, NULL, NULL),
    (8, 300, CURDATE() - INTERVAL 10 DAY, 'MOVIMIENTO', 1, NULL, NULL),
    (9, 400, CURDATE() - INTERVAL 10 DAY, 'COSTO', NULL, 2, NULL);
INSERT INTO invDetalle (coddoc, numdoc, numlin, codbus, cantidad, preuni, fecdoc) VALUES
    (1, 100, 1, '0101001', 10, 5000, CURDATE() - INTERVAL 20 DAY),
    (1, 101, 1, '0101001', 5, 5200, CURDATE() - INTERVAL 10 DAY);
INSERT INTO venDetalle (coddoc, numdoc, numlin, codbus, uninegocio) VALUES (33, 1, 1, '0101001', 2);
