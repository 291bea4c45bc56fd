INSERT INTO dbo.CiclosEscolares (clave_ciclo_escolar) VALUES ('2013-2014');
INSERT INTO dbo.CiclosEscolares (clave_ciclo_escolar) VALUES ('2014-2015');
INSERT INTO dbo.CiclosEscolares (clave_ciclo_escolar) VALUES ('2015-2016');
INSERT INTO dbo.CiclosEscolares (clave_ciclo_escolar) VALUES ('2016-2017');

INSERT INTO dbo.Alumnos_PagosInscripcion_Revision
    (clave_ciclo_escolar, id, fecha_inicial, fecha_final, generacion_inicial, generacion_final, ciclo_inicial, ciclo_final, tipo_pago_inscripcion, estatus_aplica)
    VALUES ('2016-2017', 1, CONVERT(DATETIME, '2016/08/01', 111), CONVERT(DATETIME, '2016/08/31', 111), 2016, 2016, NULL, '2016-2017', 3, NULL);
INSERT INTO dbo.Alumnos_PagosInscripcion_Revision
    (clave_ciclo_escolar, id, fecha_inicial, fecha_final, generacion_inicial, generacion_final, ciclo_inicial, ciclo_final, tipo_pago_inscripcion, estatus_aplica)
    VALUES ('2016-2017', 2, CONVERT(DATETIME, '2016/09/01', 111), CONVERT(DATETIME, '2016/09/15', 111), NULL, 2015, '2015-2016', '2015-2016', 1, '12,17,01');
