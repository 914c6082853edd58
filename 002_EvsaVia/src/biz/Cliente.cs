/*
 * Saves customer records and their loyalty-programme flag through ModelDataContext, with each call
 * opening and disposing its own context with the stored credential. Salvar upserts from an
 * entity.Cliente, matching first by customer code and then by normalized CPF.
 * SalvarParticipaFidelidade sets the loyalty flag on a customer that is already stored and reports
 * the outcome on the object it was given, and ParticipaFidelidade reads that flag back. Only
 * SalvarParticipaFidelidade writes the flag, so a customer must be saved before the flag can be
 * set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvsaVia.core;
using EvsaVia.entity;
using EvsaVia.model;

namespace EvsaVia.biz
{
    public class Cliente
    {
        private Credential credential;

        public Cliente(Credential credential)
        {
            this.credential = credential;
        }

        /// <summary>
        /// Finds the customer by CodigoCliente, then by the CPF if none is found. An existing row
        /// is updated and a new one is inserted with a fresh Guid.
        /// </summary>
        public void Salvar(EvsaVia.entity.Cliente cliente)
        {
            // The whole save runs in one context, so the lookups and the final SubmitChanges work
            // on the same tracked row.
            using (ModelDataContext db = new ModelDataContext(this.credential))
            {
                model.Cliente clienteModel = null;
                // Example: "123.456.789-09" becomes "12345678909"; a null or blank CPF becomes an
                // empty string.
                string cpf = string.IsNullOrWhiteSpace(cliente.cpf) ? "" : cliente.cpf.Replace(".", "").Replace("/", "").Replace("-", "");

                clienteModel = db.Cliente.FirstOrDefault(a => a.CodigoCliente.Equals(cliente.CodigoCliente));
                // Saved CPFs are stripped of '.', '/' and '-', and so is the one looked up.
                if (clienteModel == null && !string.IsNullOrWhiteSpace(cliente.cpf))
                {
                    // This lookup only runs when the input has a CPF, so a blank CPF never matches
                    // a stored empty one.
                    clienteModel = db.Cliente.FirstOrDefault(a => a.CPF.Equals(cpf));
                }
                // A customer matched by CPF keeps its stored CodigoCliente, since the update never
                // writes that field.
                if (clienteModel != null)
                {
                    clienteModel.Aniversario = cliente.Aniversario;
                    clienteModel.Bairro = cliente.Bairro;
                    clienteModel.Cadastramento = cliente.Cadastramento;
                    clienteModel.Cep = cliente.Cep;
                    clienteModel.Cidade = cliente.Cidade;
                    clienteModel.ClienteVarejo = cliente.ClienteVarejo;
                    clienteModel.Ddd = cliente.Ddd;
                    clienteModel.Endereco = cliente.Endereco;
                    clienteModel.Filial = cliente.Filial;
                    clienteModel.Pais = cliente.Pais;
                    clienteModel.PfPj = cliente.PfPj;
                    // UsuarioEcommerce can be switched on here but never back off; a false input
                    // leaves the stored value as it is.
                    if (cliente.UsuarioEcommerce)
                        clienteModel.UsuarioEcommerce = cliente.UsuarioEcommerce;
                    // Sex is stored as one char: the first character of the input, or 'I' when the
                    // input is null or empty. For example, "Feminino" gives 'F'.
                    clienteModel.Sexo = string.IsNullOrEmpty(cliente.Sexo) ? 'I' : cliente.Sexo.First();
                    clienteModel.Status = (short)cliente.Status;
                    clienteModel.TipoVarejo = cliente.TipoVarejo;
                    clienteModel.Uf = cliente.Uf;
                    clienteModel.UltimaCompra = cliente.UltimaCompra;
                    // The normalized CPF replaces the stored one, so a blank input CPF overwrites
                    // it with an empty string.
                    clienteModel.CPF = cpf;
                    clienteModel.Email = cliente.email;
                    clienteModel.Telefone = cliente.Telefone;
                    clienteModel.Celular = cliente.Celular;
                    clienteModel.DDD_Celular = cliente.Ddd_Celular;

                    // NumeroVale is write-once: it is only filled when the stored value is null or
                    // empty.
                    if(string.IsNullOrEmpty(clienteModel.NumeroVale))
                        clienteModel.NumeroVale = cliente.NumeroVale;
                }
                else
                {
                    // Either branch queues a row with the input's CodigoCliente and a new Guid ID;
                    // neither one sets ParticipaFidelidade.
                    if (cliente.ParticipaFidelidade != null)
                    {
                        db.Cliente.InsertOnSubmit(new model.Cliente
                            {
                                Aniversario = cliente.Aniversario,
                                Bairro = cliente.Bairro,
                                Cadastramento = cliente.Cadastramento,
                                Cep = cliente.Cep,
                                Cidade = cliente.Cidade,
                                ClienteVarejo = cliente.ClienteVarejo,
                                CodigoCliente = cliente.CodigoCliente,
                                UsuarioEcommerce = cliente.UsuarioEcommerce,
                                Ddd = cliente.Ddd,
                                Endereco = cliente.Endereco,
                                Filial = cliente.Filial,
                                Pais = cliente.Pais,
                                PfPj = cliente.PfPj,
                                Sexo = string.IsNullOrEmpty(cliente.Sexo) ? 'I' : cliente.Sexo.First(),
                                Status = (short)cliente.Status,
                                TipoVarejo = cliente.TipoVarejo,
                                Uf = cliente.Uf,
                                UltimaCompra = cliente.UltimaCompra,
                                CPF = cpf,
                                Email = cliente.email,
                                ID = Guid.NewGuid(),
                                Celular = cliente.Celular,
                                Telefone = cliente.Telefone,
                                DDD_Celular = cliente.Ddd_Celular,
                                NumeroVale = cliente.NumeroVale
                            });
                    }
                    else
                    {
                        db.Cliente.InsertOnSubmit(new model.Cliente
                            {
                                Aniversario = cliente.Aniversario,
                                Bairro = cliente.Bairro,
                                Cadastramento = cliente.Cadastramento,
                                Cep = cliente.Cep,
                                Cidade = cliente.Cidade,
                                ClienteVarejo = cliente.ClienteVarejo,
                                CodigoCliente = cliente.CodigoCliente,
                                UsuarioEcommerce = cliente.UsuarioEcommerce,
                                Ddd = cliente.Ddd,
                                Endereco = cliente.Endereco,
                                Filial = cliente.Filial,
                                Pais = cliente.Pais,
                                PfPj = cliente.PfPj,
                                Sexo = string.IsNullOrEmpty(cliente.Sexo) ? 'I' : cliente.Sexo.First(),
                                Status = (short)cliente.Status,
                                TipoVarejo = cliente.TipoVarejo,
                                Uf = cliente.Uf,
                                UltimaCompra = cliente.UltimaCompra,
                                CPF = cpf,
                                Email = cliente.email,
                                ID = Guid.NewGuid(),
                                Celular = cliente.Celular,
                                Telefone = cliente.Telefone,
                                DDD_Celular = cliente.Ddd_Celular,
                                NumeroVale = cliente.NumeroVale
                            });
                    }
                }

                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Returns the same object it received. When the code is unknown, Salvo is false, a message
        /// is set and nothing is written; otherwise the flag is stored and Salvo is true.
        /// </summary>
        public ClienteFidelidade SalvarParticipaFidelidade(ClienteFidelidade cliente)
        {
            using (ModelDataContext db = new ModelDataContext(this.credential))
            {
                var clienteModel = db.Cliente.FirstOrDefault(a => a.CodigoCliente.Equals(cliente.CodigoCliente));
                if (clienteModel == null)
                {
                    cliente.Salvo = false;
                    cliente.ResultadoUltimoEnvio = "Cliente ainda nao disponivel no GoFlash";
                    return cliente;
                }
                clienteModel.ParticipaFidelidade = cliente.ParticipaFidelidade;
                db.SubmitChanges();
                cliente.Salvo = true;
                return cliente;
            }
        }

        /// <summary>
        /// Returns false both for an unknown customer code and for a stored flag that is null; only
        /// a stored true gives true.
        /// </summary>
        public bool ParticipaFidelidade(string cliente)
        {
            using (ModelDataContext db = new ModelDataContext(this.credential))
            {
                var clienteModel = db.Cliente.FirstOrDefault(a => a.CodigoCliente.Equals(cliente));

                if (clienteModel == null)
                    return false;

                return clienteModel.ParticipaFidelidade.GetValueOrDefault();
            }


        }
    }
}
