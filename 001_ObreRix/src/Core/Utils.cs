/*
 * Reads and writes rows of the ERP's FLASH_PARAMETER table and provides a list-chunking helper.
 * Each read or write opens its own LinxDataContext on the ERP connection string and disposes it,
 * so changing a returned row writes nothing back. SetParameterValue stores a DateTime in DATEVALUE
 * or a string in VALUE through one shared routine that inserts the row when it is absent.
 */
namespace ObreRix.Core
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography;
    public class Utils
    {
        public static ObreRix.Model.FLASH_PARAMETER GetParameter(string parameter)
        {
            // FirstOrDefault returns null when no row has that name, and returns the first match
            // when several rows do.
            using (var db = new ObreRix.Model.LinxDataContext(ObreRix.Model.Utils.ConnectionStringERP))
                return db.FLASH_PARAMETERs.FirstOrDefault(p => p.PARAMETER == parameter);
        }

        public static void SetParameterValue(string parameter, DateTime value)
        {
            SetParameter(parameter, p => p.DATEVALUE = value);
        }

        public static void SetParameterValue(string parameter, string value)
        {
            SetParameter(parameter, p => p.VALUE = value);
        }

        /// <summary>Writes a parameter's row, adding it when missing.</summary>
        private static void SetParameter(string parameter, Action<ObreRix.Model.FLASH_PARAMETER> set)
        {
            using (var db = new ObreRix.Model.LinxDataContext(ObreRix.Model.Utils.ConnectionStringERP))
            {
                var row = db.FLASH_PARAMETERs.FirstOrDefault(p => p.PARAMETER == parameter);
                if (row == null)
                {
                    row = new ObreRix.Model.FLASH_PARAMETER { PARAMETER = parameter };
                    db.FLASH_PARAMETERs.InsertOnSubmit(row);
                }
                set(row);
                // One SubmitChanges call sends either the INSERT of the new row or the UPDATE of
                // the changed field.
                db.SubmitChanges();
            }
        }


        public static Int32 ClienteQtdSincronizar
        {
            get
            {
                return 0;
            }
        }

        private static Int32 QtdePadraoSincronizar
        {
            get
            {
                return 10;
            }
        }

        /// <summary>
        /// Splits the list into chunks of qtty items in order, with the last chunk holding the
        /// remainder. Example: 25 items with qtty 10 give chunks of 10, 10 and 5. A list of at most
        /// qtty items, including an empty list, comes back as the same list object inside a
        /// one-item result.
        /// </summary>
        public static List<List<T>> SplitMyList<T>(List<T> listtosplit, int qtty) where T : class
        {
            List<List<T>> returnlist = new List<List<T>>();
            if (listtosplit.Count <= qtty)
            {
                returnlist.Add(listtosplit);
                return returnlist;
            }
            List<T> el = new List<T>();

            listtosplit.ForEach(pf =>
            {
                el.Add(pf);
                if (el.Count == qtty)
                {
                    returnlist.Add(el);
                    el = new List<T>();
                }
            });


            // With an exact multiple, el is empty at this point, so the check keeps an empty chunk
            // off the end.
            if (el.Count > 0)
                returnlist.Add(el);


            return returnlist;
        }

        /// <summary>
        /// Encripta uma string
        /// </summary>
        /// <param name="ClearText">Texto Claro</param>
        /// <returns>String encriptada</returns>
        public static String EncryptString(String ClearText)
        {
            return null;
        }


        /// <summary>
        /// Decriptar uma string
        /// </summary>
        /// <param name="EncryptedText">Texto encriptado</param>
        /// <returns>String decriptada</returns>
        public static String DecryptString(String EncryptedText)
        {
            return null;
        }


    }
}
