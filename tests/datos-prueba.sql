DELETE FROM dbo.Alumnos_PagosInscripcion_Revision;
DELETE FROM dbo.CiclosEscolares;
INSERT INTO dbo.CiclosEscolares (clave_ciclo_escolar) VALUES ('2013-2014'), ('2014-2015'), ('2015-2016'), ('2016-2017');
INSERT INTO dbo.Alumnos_PagosInscripcion_Revision
    (clave_ciclo_escolar, id, fecha_inicial, fecha_final, generacion_inicial, generacion_final, ciclo_inicial, ciclo_final, tipo_pago_inscripcion, estatus_aplica)
    VALUES
    ('2016-2017', 1, CONVERT(DATETIME, '2016/08/01', 111), CONVERT(DATETIME, '2016/08/31', 111), 2016, 2016, NULL, '2016-2017', 3, NULL),
    ('2016-2017', 2, CONVERT(DATETIME, '2016/09/01', 111), CONVERT(DATETIME, '2016/09/15', 111), NULL, 2015, '2015-2016', '2015-2016', 1, '12,17,01'),
    ('2015-2016', 1, CONVERT(DATETIME, '2015/08/03', 111), CONVERT(DATETIME, '2015/08/28', 111), 2014, 2014, '2014-2015', '2014-2015', 2, '12,17'),
    ('2015-2016', 4, CONVERT(DATETIME, '2015/09/07', 111), CONVERT(DATETIME, '2015/09/25', 111), NULL, 2013, NULL, '2013-2014', 3, '02,03');
