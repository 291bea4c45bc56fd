using System;
using System.Windows.Forms;

namespace AlumnosPagos_CapturaRevision {
    static class Program {
        /// <summary>
        /// Punto de entrada principal para la aplicación; la cadena de conexión es el primer argumento.
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormCapturaRevision(args[0]));
        }
    }
}
