/*
 * Plain data holder: a client code, a nullable flag, a saved flag and a result text.
 */
using System;

namespace EvsaVia.entity
{
    public class ClienteFidelidade
    {
        public string CodigoCliente { get; set; }
        public Nullable<bool> ParticipaFidelidade { get; set; }
        public bool Salvo { get; set; }
        public string ResultadoUltimoEnvio { get; set; }
    }
}
