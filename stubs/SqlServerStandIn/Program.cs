// Stand-in for SQL Server, for development and tests only: SQL Server can't be had here.
// It speaks as much TDS 7.4 as Mono's System.Data.SqlClient needs for the project's statements
// and runs them on one in-memory SQLite database (Mono.Data.Sqlite) shared by all connections.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn {
    class Program {
        static SqliteConnection BASE;

        /// <summary>
        /// Arguments: the port to listen on at 127.0.0.1, then the .sql files to run at start.
        /// </summary>
        static void Main(string[] args) {
            BASE = new SqliteConnection("Data Source=:memory:");
            BASE.Open();
            // Tables named dbo.X live in an attached database called dbo.
            new SqliteCommand("ATTACH DATABASE ':memory:' AS dbo", BASE).ExecuteNonQuery();

            for (int i = 1; i < args.Length; i++)
                foreach (string sentencia in divideSentencias(File.ReadAllText(args[i])))
                    ejecuta(sentencia, new Dictionary<string, object>(), new MemoryStream(), 0);

            TcpListener escucha = new TcpListener(IPAddress.Loopback, Convert.ToInt32(args[0]));
            escucha.Start();
            Console.WriteLine("SqlServerStandIn escuchando en 127.0.0.1," + args[0]);
            while (true) {
                TcpClient cliente = escucha.AcceptTcpClient();
                new Thread(() => atiende(cliente)) { IsBackground = true }.Start();
            }
        }

        static void atiende(TcpClient cliente) {
            int tamanoPaquete = 4096;
            try {
                using (NetworkStream red = cliente.GetStream()) {
                    byte tipo;
                    byte[] datos;
                    while (leePaquete(red, out tipo, out datos)) {
                        MemoryStream respuesta = new MemoryStream();
                        if (tipo == 0x12)
                            respuestaPrelogin(respuesta);
                        else if (tipo == 0x10)
                            tamanoPaquete = respuestaLogin(datos, respuesta);
                        else if (tipo == 0x01) {
                            int inicio = todosLosEncabezados(datos);
                            ejecutaLote(Encoding.Unicode.GetString(datos, inicio, datos.Length - inicio), new Dictionary<string, object>(), respuesta);
                        }
                        else if (tipo == 0x03)
                            ejecutaRpc(datos, respuesta);
                        else
                            escribeDone(respuesta, 0x02, 0, 0);
                        enviaPaquetes(red, respuesta.ToArray(), tamanoPaquete);
                    }
                }
            } catch (Exception ex) {
                if (!(ex is IOException))
                    Console.Error.WriteLine(ex);
            } finally {
                cliente.Close();
            }
        }

        /// <summary>
        /// Reads one message, joining its packets up to the one marked end of message.
        /// </summary>
        static bool leePaquete(Stream red, out byte tipo, out byte[] datos) {
            MemoryStream mensaje = new MemoryStream();
            byte[] encabezado = new byte[8];
            tipo = 0;
            datos = null;
            do {
                if (!leeExacto(red, encabezado, 8))
                    return false;
                tipo = encabezado[0];
                byte[] parte = new byte[((encabezado[2] << 8) | encabezado[3]) - 8];
                if (!leeExacto(red, parte, parte.Length))
                    return false;
                mensaje.Write(parte, 0, parte.Length);
            } while ((encabezado[1] & 0x01) == 0);
            datos = mensaje.ToArray();
            return true;
        }

        static bool leeExacto(Stream red, byte[] bufer, int cuantos) {
            for (int leidos = 0; leidos < cuantos; ) {
                int n = red.Read(bufer, leidos, cuantos - leidos);
                if (n <= 0)
                    return false;
                leidos += n;
            }
            return true;
        }

        static void enviaPaquetes(Stream red, byte[] respuesta, int tamanoPaquete) {
            int desplazamiento = 0;
            byte numero = 1;
            do {
                int parte = Math.Min(tamanoPaquete - 8, respuesta.Length - desplazamiento);
                bool ultimo = desplazamiento + parte == respuesta.Length;
                byte[] paquete = new byte[parte + 8];
                paquete[0] = 0x04;
                paquete[1] = (byte)(ultimo ? 0x01 : 0x00);
                paquete[2] = (byte)((parte + 8) >> 8);
                paquete[3] = (byte)(parte + 8);
                paquete[6] = numero++;
                Array.Copy(respuesta, desplazamiento, paquete, 8, parte);
                red.Write(paquete, 0, paquete.Length);
                desplazamiento += parte;
            } while (desplazamiento < respuesta.Length);
        }

        static void respuestaPrelogin(MemoryStream r) {
            // Options VERSION, ENCRYPTION (not supported, so no TLS), INSTOPT and MARS (off),
            // then their data after the 0xFF terminator.
            byte[] opciones = {
                0x00, 0, 21, 0, 6,
                0x01, 0, 27, 0, 1,
                0x02, 0, 28, 0, 1,
                0x04, 0, 29, 0, 1,
                0xFF,
                12, 0, 0x07, 0xD0, 0, 0,
                0x02,
                0x00,
                0x00 };
            r.Write(opciones, 0, opciones.Length);
        }

        /// <summary>
        /// Accepts any user and password; answers the packet size that the client asked for.
        /// </summary>
        static int respuestaLogin(byte[] login, MemoryStream r) {
            int tamanoPaquete = BitConverter.ToInt32(login, 8);
            // The database is always reported as master, whereas SQL Server switches to the
            // database that the login names.
            escribeEnvChange(r, 1, Encoding.Unicode.GetBytes("master"), Encoding.Unicode.GetBytes("master"), true);
            escribeEnvChange(r, 7, COLACION, new byte[0], false);
            // Whatever packet size the login asks for is granted as is, with none of the bounds
            // that SQL Server applies.
            escribeEnvChange(r, 4, Encoding.Unicode.GetBytes(tamanoPaquete.ToString()), Encoding.Unicode.GetBytes("4096"), true);

            MemoryStream ack = new MemoryStream();
            ack.WriteByte(1);
            ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }, 0, 4);
            escribeBVarchar(ack, "SqlServerStandIn");
            ack.Write(new byte[] { 12, 0, 0x07, 0xD0 }, 0, 4);
            r.WriteByte(0xAD);
            escribeUInt16(r, (int)ack.Length);
            ack.WriteTo(r);
            escribeDone(r, 0, 0, 0);
            return tamanoPaquete;
        }

        static readonly byte[] COLACION = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        static void escribeEnvChange(MemoryStream r, byte tipo, byte[] nuevo, byte[] anterior, bool enCaracteres) {
            int divisor = enCaracteres ? 2 : 1;
            r.WriteByte(0xE3);
            escribeUInt16(r, 3 + nuevo.Length + anterior.Length);
            r.WriteByte(tipo);
            r.WriteByte((byte)(nuevo.Length / divisor));
            r.Write(nuevo, 0, nuevo.Length);
            r.WriteByte((byte)(anterior.Length / divisor));
            r.Write(anterior, 0, anterior.Length);
        }

        static int todosLosEncabezados(byte[] datos) {
            return BitConverter.ToInt32(datos, 0);
        }

        /// <summary>
        /// RPC sp_executesql: the statement, the parameter declarations, then the NVARCHAR values.
        /// </summary>
        static void ejecutaRpc(byte[] datos, MemoryStream r) {
            int p = todosLosEncabezados(datos);
            int largoNombre = BitConverter.ToUInt16(datos, p);
            p += 2 + (largoNombre == 0xFFFF ? 2 : largoNombre * 2) + 2;

            List<string> nombres = new List<string>();
            List<object> valores = new List<object>();
            while (p < datos.Length) {
                string nombre = Encoding.Unicode.GetString(datos, p + 1, datos[p] * 2);
                p += 1 + datos[p] * 2 + 1;
                byte tipo = datos[p++];
                // Only NVARCHAR parameters are read, unlike SQL Server, which takes any type. This
                // throw happens outside ejecutaLote, so instead of an error token the client sees
                // its connection closed by atiende.
                if (tipo != 0xE7)
                    throw new NotSupportedException("Tipo de parámetro no soportado: " + tipo);
                int maximo = BitConverter.ToUInt16(datos, p);
                p += 2 + 5;
                object valor;
                if (maximo == 0xFFFF) {
                    // PLP: the total length (-1 for NULL), then chunks, each with its length, up
                    // to a chunk of length 0.
                    long total = BitConverter.ToInt64(datos, p);
                    p += 8;
                    MemoryStream texto = new MemoryStream();
                    while (total != -1) {
                        int trozo = BitConverter.ToInt32(datos, p);
                        p += 4;
                        if (trozo == 0)
                            break;
                        texto.Write(datos, p, trozo);
                        p += trozo;
                    }
                    valor = total == -1 ? null : Encoding.Unicode.GetString(texto.ToArray());
                } else {
                    int largo = BitConverter.ToUInt16(datos, p);
                    p += 2;
                    valor = largo == 0xFFFF ? null : Encoding.Unicode.GetString(datos, p, largo);
                    p += largo == 0xFFFF ? 0 : largo;
                }
                nombres.Add(nombre);
                valores.Add(valor);
            }

            Dictionary<string, object> parametros = new Dictionary<string, object>();
            // The first two values are the statement and the declarations. The declared types are
            // ignored, so every parameter is bound as text or null, where SQL Server would convert
            // each to its declared type.
            for (int i = 2; i < nombres.Count; i++)
                parametros[nombres[i]] = valores[i];
            ejecutaLote((string)valores[0], parametros, r);
        }

        static void ejecutaLote(string lote, Dictionary<string, object> parametros, MemoryStream r) {
            List<string> sentencias = divideSentencias(lote);
            for (int i = 0; i < sentencias.Count; i++) {
                try {
                    ejecuta(sentencias[i], parametros, r, i < sentencias.Count - 1 ? 0x01 : 0x00);
                } catch (Exception ex) {
                    escribeError(r, ex.Message);
                    return;
                }
            }
            if (sentencias.Count == 0)
                escribeDone(r, 0, 0, 0);
        }

        /// <summary>
        /// Splits a batch at the semicolons that stand outside quotes.
        /// </summary>
        static List<string> divideSentencias(string lote) {
            List<string> sentencias = new List<string>();
            bool enComillas = false;
            int inicio = 0;
            for (int i = 0; i <= lote.Length; i++) {
                if (i < lote.Length && lote[i] == '\'')
                    enComillas = !enComillas;
                if (i == lote.Length || (lote[i] == ';' && !enComillas)) {
                    string sentencia = lote.Substring(inicio, i - inicio);
                    if (sentencia.Trim() != "")
                        sentencias.Add(sentencia);
                    inicio = i + 1;
                }
            }
            return sentencias;
        }

        /// <summary>
        /// The T-SQL that the project uses, in SQLite's words: CONVERT(VARCHAR, x, 111) gives
        /// yyyy/mm/dd, CONVERT(DATETIME, x, 111) the date that yyyy/mm/dd names, TOP(n) a LIMIT.
        /// </summary>
        static string traduce(string sentencia) {
            sentencia = Regex.Replace(sentencia, @"CONVERT\s*\(\s*VARCHAR\s*(\(\s*\d+\s*\))?\s*,\s*([^,()]+?)\s*,\s*111\s*\)", "strftime('%Y/%m/%d', $2)", RegexOptions.IgnoreCase);
            sentencia = Regex.Replace(sentencia, @"CONVERT\s*\(\s*DATETIME\s*,\s*([^,()]+?)\s*,\s*111\s*\)", "datetime(replace($1, '/', '-'))", RegexOptions.IgnoreCase);
            Match top = Regex.Match(sentencia, @"\bTOP\s*\(\s*(\d+)\s*\)", RegexOptions.IgnoreCase);
            if (top.Success)
                sentencia = sentencia.Remove(top.Index, top.Length) + " LIMIT " + top.Groups[1].Value;
            return sentencia;
        }

        /// <summary>
        /// Runs one statement and writes its answer; mas is the DONE_MORE bit when more follow.
        /// </summary>
        static void ejecuta(string sentencia, Dictionary<string, object> parametros, MemoryStream r, int mas) {
            // All connections share one database and this one lock, so statements run strictly one
            // at a time, unlike SQL Server, which runs sessions concurrently.
            lock (BASE) {
                using (SqliteCommand comando = new SqliteCommand(traduce(sentencia), BASE)) {
                    foreach (KeyValuePair<string, object> parametro in parametros)
                        comando.Parameters.AddWithValue(parametro.Key, parametro.Value ?? DBNull.Value);
                    using (SqliteDataReader lector = comando.ExecuteReader()) {
                        if (lector.FieldCount == 0) {
                            escribeDone(r, 0x10 | mas, 0, lector.RecordsAffected);
                            return;
                        }
                        bool[] enteros = new bool[lector.FieldCount];
                        r.WriteByte(0x81);
                        escribeUInt16(r, lector.FieldCount);
                        for (int i = 0; i < lector.FieldCount; i++) {
                            // Only columns whose SQLite type starts with INT go out as 4-byte
                            // integers. All others, dates included, go out as NVARCHAR text, where
                            // SQL Server would send each column in its own type.
                            enteros[i] = lector.GetDataTypeName(i).ToUpperInvariant().StartsWith("INT");
                            r.Write(new byte[] { 0, 0, 0, 0, 0x01, 0x00 }, 0, 6);
                            if (enteros[i])
                                r.Write(new byte[] { 0x26, 4 }, 0, 2);
                            else {
                                r.WriteByte(0xE7);
                                escribeUInt16(r, 8000);
                                r.Write(COLACION, 0, COLACION.Length);
                            }
                            escribeBVarchar(r, lector.GetName(i));
                        }
                        int filas = 0;
                        for (; lector.Read(); filas++) {
                            r.WriteByte(0xD1);
                            for (int i = 0; i < lector.FieldCount; i++) {
                                bool nulo = lector.IsDBNull(i);
                                if (enteros[i]) {
                                    r.WriteByte((byte)(nulo ? 0 : 4));
                                    if (!nulo)
                                        r.Write(BitConverter.GetBytes(Convert.ToInt32(lector.GetValue(i))), 0, 4);
                                } else {
                                    byte[] texto = nulo ? new byte[0] : Encoding.Unicode.GetBytes(Convert.ToString(lector.GetValue(i)));
                                    escribeUInt16(r, nulo ? 0xFFFF : texto.Length);
                                    r.Write(texto, 0, texto.Length);
                                }
                            }
                        }
                        escribeDone(r, 0x10 | mas, 0xC1, filas);
                    }
                }
            }
        }

        /// <summary>
        /// An ERROR token of class 16, so that SqlClient throws SqlException, then a DONE with
        /// its error bit.
        /// </summary>
        static void escribeError(MemoryStream r, string mensaje) {
            MemoryStream error = new MemoryStream();
            // Every error carries number 50000, state 1 and the SQLite message, not the number SQL
            // Server would give for the same failure.
            error.Write(BitConverter.GetBytes(50000), 0, 4);
            error.WriteByte(1);
            error.WriteByte(16);
            escribeUInt16(error, mensaje.Length);
            byte[] texto = Encoding.Unicode.GetBytes(mensaje);
            error.Write(texto, 0, texto.Length);
            escribeBVarchar(error, "SqlServerStandIn");
            escribeBVarchar(error, "");
            error.Write(BitConverter.GetBytes(1), 0, 4);
            r.WriteByte(0xAA);
            escribeUInt16(r, (int)error.Length);
            error.WriteTo(r);
            escribeDone(r, 0x02, 0, 0);
        }

        static void escribeDone(MemoryStream r, int estado, int comando, long filas) {
            r.WriteByte(0xFD);
            escribeUInt16(r, estado);
            escribeUInt16(r, comando);
            r.Write(BitConverter.GetBytes(filas), 0, 8);
        }

        static void escribeUInt16(Stream r, int valor) {
            r.WriteByte((byte)valor);
            r.WriteByte((byte)(valor >> 8));
        }

        static void escribeBVarchar(Stream r, string texto) {
            byte[] bytes = Encoding.Unicode.GetBytes(texto);
            r.WriteByte((byte)texto.Length);
            r.Write(bytes, 0, bytes.Length);
        }
    }
}
