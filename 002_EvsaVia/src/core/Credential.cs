/*
 * Keeps one Credential per distinct contract, user and password in a static list and re-tests the
 * login each time one is requested. GetCredential creates the list on first use, reuses a matching
 * instance or adds a new one, then opens and disposes a ModelDataContext with it; success sets
 * Authenticated and any exception clears it. Repeated requests return the same instance, so its
 * flag reflects the latest check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvsaVia.model;

namespace EvsaVia.core
{
    public sealed class Credential
    {
        private string contract;
        private string user;
        private string pass;
        private bool auth;

        /// <summary>
        /// Shared by every caller; GetCredential creates it when it is null.
        /// </summary>
        public static List<Credential> ListCredential { get; set; }

        /// <summary>
        /// Since the class is sealed, this can only be called from inside it, so GetCredential is
        /// where instances come from.
        /// </summary>
        protected Credential(string Contract, string User, string Pass)
        {
            this.contract = Contract;
            this.user = User;
            this.pass = Pass;
        }

        public static Credential GetCredential(string Contract, string User, string Pass)
        {
            if (ListCredential == null)
                ListCredential = new List<Credential>();

            // A match needs all three strings equal, so the same user with another password gets a
            // separate cached instance.
            var credential = ListCredential.FirstOrDefault(obj => obj.User == User && obj.Contract == Contract && obj.Pass == Pass);
            if (credential == null)
            {
                credential = new Credential(Contract, User, Pass);
                ListCredential.Add(credential);
            }

            // Authentication is rechecked on every call, even for a cached instance, by opening a
            // data context, disposed at once; any exception counts as a failed login.
            try
            {
                new ModelDataContext(credential).Dispose();
                credential.auth = true;
            }
            catch (Exception)
            {
                credential.auth = false;
            }

            return credential;
        }

        public string Contract
        { 
            get { return contract; }
        }
        public string User
        {
            get { return user; }
        }
        public string Pass
        {
            get { return pass; }
        }
        public bool Authenticated
        {
            get { return auth; }
        }
    }
}
