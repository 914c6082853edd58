/*
 * Tests the target and region business classes on an empty contract database, reading results back
 * through their Query methods or directly through a data context.
 */
using System;
using System.Linq;
using EvsaVia.core;
using EvsaVia.model;
using Xunit;

namespace Tests
{
    public class CentralMetaTests
    {
        private readonly Credential credential = Central.NewCredential();

        [Fact]
        public void TargetsAreAddedActivatedFoundAndDeleted()
        {
            var inicio = new DateTime(2026, 3, 1);
            var fim = new DateTime(2026, 3, 31);
            var biz = new EvsaVia.biz.Meta(credential);
            var added = new Meta { ID = Guid.NewGuid(), Valor = 1000m, PeriodoInicio = inicio, PeriodoFim = fim, Ativo = false };
            biz.AddMeta(added);
            // MetaCadastrada finds only active targets, so this one is not found for its period
            // until AtivaMeta runs.
            Assert.False(biz.MetaCadastrada(inicio, fim));

            biz.AtivaMeta(added.ID);
            Assert.True(biz.MetaCadastrada(inicio, fim));
            Assert.Equal(1000m, biz.GetMetaAtiva(inicio, fim).Valor);

            var other = new Meta { ID = Guid.NewGuid(), Valor = 50m, PeriodoInicio = inicio, PeriodoFim = inicio };
            var callerId = other.ID;
            // Salvar with an ID it does not know inserts the target under a new ID and writes that
            // ID back to the object passed in.
            biz.Salvar(other);
            Assert.NotEqual(callerId, other.ID);
            // Saving again with the assigned ID updates the value instead of inserting.
            biz.Salvar(new Meta { ID = other.ID, Valor = 75m, PeriodoInicio = inicio, PeriodoFim = inicio });
            Assert.Equal(75m, new EvsaVia.biz.Meta(credential).Query().Single(m => m.ID == other.ID).Valor);

            biz.DeleteMeta(added.ID);
            Assert.False(biz.MetaCadastrada(inicio, fim));
            // After the first target is deleted, only the one saved through Salvar remains.
            Assert.Single(new EvsaVia.biz.Meta(credential).Query());
        }

        [Fact]
        public void RegionsAreSavedAndQueried()
        {
            var biz = new EvsaVia.biz.Regiao(credential);
            biz.SalvarRegiao("SUL");
            var regiao = biz.RegiaoQuery().Single();
            // A region created from just a name comes back active.
            Assert.True(regiao.Ativo);
            using (var db = Central.Open(credential))
            {
                // The state link is inserted directly and then read back through RegiaoUFQuery.
                db.RegiaoUF.InsertOnSubmit(new RegiaoUF { ID = Guid.NewGuid(), RegiaoID = regiao.ID, UF = "RS" });
                db.SubmitChanges();
            }
            Assert.Equal("RS", biz.RegiaoUFQuery().Single(u => u.RegiaoID == regiao.ID).UF);
        }
    }
}
