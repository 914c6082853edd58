/*
 * Keeps the credential passed to its constructor; no other state or behavior is defined here.
 */
using System.Data.Linq;
using EvsaVia.core;
using EvsaVia.model;
using EvsaVia.entity;

namespace EvsaVia.biz
{
    class GrupoProduto
    {
        private Credential credential;
        public GrupoProduto(Credential credential)
        {
            this.credential = credential;
        }

    }

   
}
