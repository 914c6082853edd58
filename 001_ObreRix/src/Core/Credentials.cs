/*
 * Builds and caches the credentials object passed to web service calls. Both GetCredentials
 * overloads read USE_FILIAL_CREDENTIALS and then take the user and password either from
 * SELROZOLojaServicos or from the WS_USER and WS_PASS parameters. They share one static field, so
 * a cached object is returned without reading the parameters again, even after those parameters
 * change. GetContratos splits WS_USER on commas.
 */
namespace ObreRix.Core
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Credentials
    {
        /// <summary>
        /// Shared by both GetCredentials overloads: whichever runs first fixes the user and
        /// password, until the store-code overload is asked for another store.
        /// </summary>
        private static ObreRix.IntegrationService.Credentials credentials;
        /// <summary>
        /// The cached object is kept for the same store; another store gets its own, which
        /// replaces it.
        /// </summary>
        public static ObreRix.IntegrationService.Credentials GetCredentials(String codigoFilial)
        {
            // Example: calls for store 0001 and then 0001 again reuse one object; a call for 0002
            // builds a new one, and a later call for 0001 rebuilds once more, because only one
            // store is cached.
            if (credentials == null || credentials.Filial != codigoFilial)
            {
                credentials = new IntegrationService.Credentials();
                credentials.Filial = codigoFilial;
                #region Credentials Settings

                // Convert.ToBoolean accepts text such as true or False. A missing parameter (null)
                // yields false, and any other text throws FormatException.
                Boolean USE_FILIAL_CREDENTIALS = Convert.ToBoolean(Parameter.GetParameter("USE_FILIAL_CREDENTIALS"));

                // Get CREDENTIAL 
                if (USE_FILIAL_CREDENTIALS)
                {
                    credentials.User = EvsaViaBiz.SELROZOLojaServicos.GetUserName("all", codigoFilial);
                    credentials.Password = EvsaViaBiz.SELROZOLojaServicos.GetPassword("all", codigoFilial);
                   
                }
                else
                {
                    credentials.User = Parameter.GetParameter("WS_USER");


                    credentials.Password = Parameter.GetParameter("WS_PASS");
                
                }
                #endregion
            }

            return credentials;
        }
        /// <summary>
        /// Example: WS_USER set to a,b gives the list [a, b], and a value without commas gives a
        /// one-item list. A missing WS_USER (null) throws at Split.
        /// </summary>
        public static List<string> GetContratos()
        {
            List<string> contratos =
            Parameter
                .GetParameter("WS_USER")
                .Split(',')
                .ToList<string>();
            return contratos;
        }
        public static ObreRix.IntegrationService.Credentials GetCredentials()
        {
            // Builds only when nothing is cached, so after a call with a store code this returns
            // that store's object unchanged.
            if (credentials == null)
            {
                credentials = new IntegrationService.Credentials();
                #region Credentials Settings

                Boolean USE_FILIAL_CREDENTIALS = Convert.ToBoolean(Parameter.GetParameter("USE_FILIAL_CREDENTIALS"));

                // Get CREDENTIAL 
                if (USE_FILIAL_CREDENTIALS == true)
                {
                    credentials.User = EvsaViaBiz.SELROZOLojaServicos.GetUserName("all", credentials.Filial);
                    credentials.Password = EvsaViaBiz.SELROZOLojaServicos.GetPassword("all", credentials.Filial);

                }
                else
                {
                    credentials.User = Parameter.GetParameter("WS_USER");


                    credentials.Password = Parameter.GetParameter("WS_PASS");

                }
                #endregion
            }

            return credentials;
        }
    }

}
