CREATE TABLE dbo.CiclosEscolares (
    clave_ciclo_escolar VARCHAR(9) NOT NULL PRIMARY KEY
);

CREATE TABLE dbo.Alumnos_PagosInscripcion_Revision (
    clave_ciclo_escolar VARCHAR(9) NOT NULL,
    id INT NOT NULL,
    fecha_inicial DATETIME NOT NULL,
    fecha_final DATETIME NOT NULL,
    generacion_inicial INT NULL,
    generacion_final INT NOT NULL,
    ciclo_inicial VARCHAR(9) NULL,
    ciclo_final VARCHAR(9) NOT NULL,
    tipo_pago_inscripcion INT NOT NULL,
    estatus_aplica VARCHAR(60) NULL,
    PRIMARY KEY (clave_ciclo_escolar, id)
);
