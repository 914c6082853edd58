/*
 * Gives each test its own central database: NewCredential puts a new random contract into the
 * configured connection string, inserts one web-service user whose stored password goes through
 * the SHA-256 helper, and then authenticates through Credential with the plain password. Later
 * Open calls for that credential reach the same database.
 */
using System;
using System.Configuration;
using EvsaVia.core;
using EvsaVia.model;

namespace Tests
{
    /// <summary>A fresh central database (one per contract) with one web-service user.</summary>
    public static class Central
    {
        public const string User = "loja";
        public const string Password = "segredo";

        public static Credential NewCredential()
        {
            string contract = Guid.NewGuid().ToString("N");
            using (var db = Open(contract))
            {
                db.WSUser.InsertOnSubmit(new WSUser { UserName = User, Password = ModelDataContext.getHashSha256(Password), LastAccess = DateTime.Now });
                db.SubmitChanges();
            }
            return Credential.GetCredential(contract, User, Password);
        }

        public static ModelDataContext Open(string contract)
        {
            return new ModelDataContext(string.Format(ConfigurationManager.ConnectionStrings["ObreRixConnectionString"].ConnectionString, contract));
        }

        public static ModelDataContext Open(Credential credential)
        {
            return Open(credential.Contract);
        }
    }
}
