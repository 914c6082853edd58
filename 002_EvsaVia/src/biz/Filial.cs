/*
 * Maintains branch (Filial) rows. AtualizarGeoPos sets the coordinates and region of a branch
 * found by name, Salvar upserts a branch keyed by Clifor, and Query hands out the branch table.
 * Each write opens and disposes its own context and commits once.
 */
using System;
using System.Linq;
using EvsaVia.core;
using EvsaVia.entity;
using EvsaVia.model;

namespace EvsaVia.biz
{
    public class Filial
    {
        private Credential credential;

        public Filial(Credential credential)
        {
            this.credential = credential;
        }

        /// <summary>
        /// Atualiza uma filial setando os campos longitude, latitude e regiao.
        /// </summary>
        /// <param name="Filial">Codigo da filial</param>
        /// <param name="Long">longitude</param>
        /// <param name="Lat">latitude</param>
        public void AtualizarGeoPos(string Filial, decimal? Long, decimal? Lat, Guid RegiaoID)
        {
            using (ModelDataContext db = new ModelDataContext(this.credential))
            {

                // First throws InvalidOperationException when no branch has that Filial1, so the
                // name must already exist.
                model.Filial currentFilial = db.Filial.First(a => a.Filial1 == Filial);

                // A coordinate of 0 is stored as null, as is a null input. For example, Long 0 and
                // Lat -23.5 keep only the latitude.
                currentFilial.Longitude = Long == 0 ? null : Long;
                currentFilial.Latitude = Lat == 0 ? null : Lat;

                // Guid.Empty leaves the stored region untouched instead of clearing it.
                if (RegiaoID != Guid.Empty)
                    currentFilial.RegiaoCidadeID = RegiaoID;
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Retorna uma query de filiais
        /// </summary>
        /// <returns>IQuaryable de Filiais</returns>
        public IQueryable<model.Filial> Query()
        {
            // The context is left undisposed so the query can still be enumerated after this
            // returns.
            return new ModelDataContext(this.credential).Filial.AsQueryable();
        }

        public void Salvar(entity.Filial filial)
        {
            using (ModelDataContext db = new ModelDataContext(this.credential))
            {
                // Clifor is the match key. On update, Filial1 and ID keep their stored values, so
                // NomeFilial is only used when a new row is created.
                var filialModel = db.Filial.FirstOrDefault(a => a.Clifor.Equals(filial.Clifor));

                if (filialModel != null)
                {
                    filialModel.Apelido = filial.Apelido;
                    filialModel.Bairro = filial.Bairro;
                    filialModel.Cep = filial.Cep;
                    filialModel.Cidade = filial.Cidade;
                    filialModel.Cnpj = filial.Cnpj;
                    filialModel.Endereco = filial.Endereco;
                    filialModel.RazaoSocial = filial.RazaoSocial;
                    filialModel.Uf = filial.Uf;
                    // Regiao is copied here, while RegiaoCidadeID is only set by AtualizarGeoPos.
                    filialModel.Regiao = filial.Regiao;
                    filialModel.Matriz = filial.Matriz;
                    filialModel.RedeLojas = filial.RedeLojas;
                }
                else
                {
                    db.Filial.InsertOnSubmit(new model.Filial
                        {
                            Apelido = filial.Apelido,
                            Bairro = filial.Bairro,
                            Cep = filial.Cep,
                            Cidade = filial.Cidade,
                            Clifor = filial.Clifor,
                            Cnpj = filial.Cnpj,
                            Endereco = filial.Endereco,
                            Filial1 = filial.NomeFilial,
                            RazaoSocial = filial.RazaoSocial,
                            Uf = filial.Uf,
                            RedeLojas = filial.RedeLojas,
                            Regiao = filial.Regiao,
                            Matriz = filial.Matriz,
                            ID = Guid.NewGuid()
                        });
                }
                db.SubmitChanges();
            }
        }
    }
}
