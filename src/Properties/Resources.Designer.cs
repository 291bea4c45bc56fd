namespace AlumnosPagos_CapturaRevision.Properties {
    /// <summary>
    /// Clase de recurso fuertemente tipada para buscar imágenes de Resources.resx.
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("AlumnosPagos_CapturaRevision.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap textura_clara {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("textura_clara")));
            }
        }

        internal static global::System.Drawing.Bitmap RELOJ {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("RELOJ")));
            }
        }
    }
}
