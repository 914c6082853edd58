/*
 * Writes store orders with their item lines, payments and sellers through LINQ to SQL, and reads
 * sales totals for reports through SQL text. Database work opens a ModelDataContext per call or
 * goes through QueryExecuter, both given the credential kept by the instance, so no data is held
 * between calls. The save methods find a stored order by number, branch and type, update or insert
 * it, then replace or merge its child rows and commit once at the end. SalvarCore and Salvar first
 * number stored item lines in a separate context and commit that before the main pass. The reports
 * fill their SQL through string.Format, with dates formatted by DateUtils and order types taken
 * from eTipoPedido.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvsaVia.model;
using EvsaVia.entity;
using EvsaVia.core;
using System.Globalization;
namespace EvsaVia.biz
{
    /// <summary>
    /// Holds nothing but the credential, so one instance can serve many calls; each save opens its
    /// contexts in using blocks that close them before returning.
    /// </summary>
    public class LojaPedido
    {
        /// <summary>
        /// Handed unchanged to every ModelDataContext and QueryExecuter call in this class; set
        /// only by the constructor.
        /// </summary>
        private core.Credential credential = null;

        /// <summary>
        /// The credential is stored without checks; a null one is only handed on to the data layer
        /// when a method first opens a context or runs a query.
        /// </summary>
        public LojaPedido(core.Credential credential)
        {
            this.credential = credential;
        }

        /// <summary>
        /// Bulk-copies orders as new rows. Each one gets a new Guid ID and is never matched against
        /// stored orders, so passing the same list twice stores every order twice. Only the header
        /// fields listed are copied; item lines, payments and sellers are not written. Inserts are
        /// committed in batches from one context, and whatever is still queued at the end goes out
        /// with the last SubmitChanges.
        /// </summary>
        public void SalvarPedido(List<model.LojaPedido> lojapedidoLst)
        {
            using (model.ModelDataContext cView = new model.ModelDataContext(this.credential))
            {
                // i starts at 1 and is printed before it is increased. When the 9999th order has
                // been printed, i reaches 10000 and the queue is submitted while holding 9998
                // orders, because that order is inserted just after the check. i then drops to 0,
                // the printed numbers restart from 0, and every later batch holds 10000 orders.
                int i = 1;

                foreach (model.LojaPedido lojapedido in lojapedidoLst)
                {

                    // One console line per order, showing the batch counter rather than a running
                    // total once the first batch has been submitted.
                    Console.WriteLine(i++);

                    if (i == 10000)
                    {
                        // Each SubmitChanges commits on its own, so batches already submitted stay
                        // stored if a later batch or the final submit throws, and the caller
                        // cannot tell from the list how far it got.
                        cView.SubmitChanges();
                        i = 0;
                    }

                    // The incoming object is not attached; a new entity is built from its fields,
                    // and any ID it carries is ignored.
                    cView.LojaPedidos.InsertOnSubmit(new model.LojaPedido
                    {
                        PedidoOrigem = lojapedido.PedidoOrigem,
                        Cancelado = lojapedido.Cancelado,
                        CodFilialOrigem = lojapedido.CodFilialOrigem,
                        CodFormaPgto = lojapedido.CodFormaPgto,
                        CodigoCliente = lojapedido.CodigoCliente,
                        CpfCliente = lojapedido.CpfCliente,
                        CodTabPreco = lojapedido.CodTabPreco,
                        Data = lojapedido.Data,
                        Desconto = lojapedido.Desconto,
                        DigitacaoEncerrada = lojapedido.DigitacaoEncerrada,
                        ID = Guid.NewGuid(),
                        LxTipoPreVenda = lojapedido.LxTipoPreVenda,
                        OperacaoVenda = lojapedido.OperacaoVenda,
                        Pedido = lojapedido.Pedido,
                        QtdeTotal = lojapedido.QtdeTotal,
                        SequencialPreVenda = lojapedido.SequencialPreVenda,
                        TipoPedido = lojapedido.TipoPedido,
                        Usuario = lojapedido.Usuario,
                        ValorTotal = lojapedido.ValorTotal,
                        TabelaOrigem = lojapedido.TabelaOrigem,
                        CupomFiscal = lojapedido.CupomFiscal,
                        LancamentoCaixa = lojapedido.LancamentoCaixa
                    });                    
                }

                // Commits the orders queued since the last batch; with an empty list nothing was
                // queued and nothing is written.
                cView.SubmitChanges();
            }
        }

        /// <summary>
        /// Upserts one order whose flags come from the text in StatusResgateSite. A stored row with
        /// the same Pedido and the ECommerce type is updated; otherwise a new row is inserted. Item
        /// lines are merged by Produto and CorProduto, with stored lines missing from the input
        /// deleted, and payments are deleted and rewritten. All of it goes to the database in the
        /// one SubmitChanges at the end, which LINQ to SQL runs in a transaction, so a failure
        /// leaves the stored order as it was.
        /// </summary>
        public void SalvarVenda(entity.LojaPedido lojapedido)
        {
            using (model.ModelDataContext cView = new model.ModelDataContext(this.credential))
            {
                // isNew and lojaPedidoId start as for a new order; the else branch below replaces
                // both when a stored row is found, and every child row written afterwards uses
                // lojaPedidoId.
                Boolean isNew = true;
                Guid lojaPedidoId = Guid.NewGuid();
                // Trimmed once here, so ' Faturado ' compares equal to 'faturado' after ToLower
                // below. A null status stays null, the ?. calls then give null, and null matches
                // neither word, so both flags end up false.
                lojapedido.StatusResgateSite = lojapedido.StatusResgateSite == null ? null : lojapedido.StatusResgateSite.Trim();
                // The existing order is matched on Pedido and TipoPedido ECommerce only, with no
                // branch filter. Two branches using the same Pedido number share one row.
                model.LojaPedido pedidoold = cView.LojaPedidos.FirstOrDefault(a => a.Pedido == lojapedido.Pedido && a.TipoPedido == (int)eTipoPedido.ECommerce);

                // Cancelado is true only for 'cancelado'. DigitacaoEncerrada is true for
                // 'faturado' or 'cancelado', so a cancelled order also counts as closed.
                // CupomFiscal is not set on this path. The row keeps the incoming TipoPedido,
                // while the lookup above only finds ECommerce rows, so a row inserted here with
                // another type is not found on the next call for the same Pedido.
                if (pedidoold == null)
                {
                    cView.LojaPedidos.InsertOnSubmit(new model.LojaPedido
                    {
                        PedidoOrigem = lojapedido.PedidoOrigem,
                        Cancelado = lojapedido.StatusResgateSite?.ToLower() == "cancelado" ? true : false,
                        CodFilialOrigem = lojapedido.CodFilialOrigem,
                        CodFormaPgto = lojapedido.CodFormaPgto,
                        CodigoCliente = lojapedido.CodigoCliente,
                        CpfCliente = lojapedido.CpfCliente,
                        CodTabPreco = lojapedido.CodTabPreco,
                        Data = lojapedido.Data,
                        Desconto = lojapedido.Desconto,
                        DigitacaoEncerrada = ((lojapedido.StatusResgateSite?.ToLower() == "faturado" || lojapedido.StatusResgateSite?.ToLower() == "cancelado") ? true : false),
                        ID = lojaPedidoId,
                        LxTipoPreVenda = lojapedido.LxTipoPreVenda,
                        OperacaoVenda = lojapedido.OperacaoVenda,
                        Pedido = lojapedido.Pedido,
                        QtdeTotal = lojapedido.QtdeTotal,
                        SequencialPreVenda = lojapedido.SequencialPreVenda,
                        TipoPedido = lojapedido.TipoPedido,
                        Usuario = lojapedido.Usuario,
                        ValorTotal = lojapedido.ValorTotal,
                        TabelaOrigem = lojapedido.TabelaOrigem,                        
                        LancamentoCaixa = lojapedido.LancamentoCaixa
                    });
                }
                else
                {
                    // The same status rules as on insert, applied to the stored row. Any other
                    // status, including null, clears both flags, so a later status can reopen a
                    // closed order.
                    pedidoold.Cancelado = lojapedido.StatusResgateSite?.ToLower() == "cancelado" ? true : false;
                    pedidoold.DigitacaoEncerrada = ((lojapedido.StatusResgateSite?.ToLower() == "faturado" || lojapedido.StatusResgateSite?.ToLower() == "cancelado") ? true : false);
                    pedidoold.PedidoOrigem = lojapedido.PedidoOrigem;
                    // Marks the order as stored, so its old item lines are reconciled below.
                    isNew = false;
                    pedidoold.CodFilialOrigem = lojapedido.CodFilialOrigem;
                    pedidoold.CodFormaPgto = lojapedido.CodFormaPgto;
                    pedidoold.CodigoCliente = lojapedido.CodigoCliente;
                    pedidoold.CpfCliente = lojapedido.CpfCliente;
                    pedidoold.CodTabPreco = lojapedido.CodTabPreco;
                    pedidoold.Data = lojapedido.Data;
                    pedidoold.Desconto = lojapedido.Desconto;
                    pedidoold.LxTipoPreVenda = lojapedido.LxTipoPreVenda;
                    pedidoold.OperacaoVenda = lojapedido.OperacaoVenda;
                    pedidoold.Pedido = lojapedido.Pedido;
                    pedidoold.QtdeTotal = lojapedido.QtdeTotal;
                    pedidoold.SequencialPreVenda = lojapedido.SequencialPreVenda;
                    pedidoold.TipoPedido = lojapedido.TipoPedido;
                    pedidoold.Usuario = lojapedido.Usuario;
                    pedidoold.ValorTotal = lojapedido.ValorTotal;
                    pedidoold.TabelaOrigem = lojapedido.TabelaOrigem;                    
                    pedidoold.LancamentoCaixa = lojapedido.LancamentoCaixa;
                    // From here on, child rows attach to the stored row's ID instead of the Guid
                    // made at the start.
                    lojaPedidoId = pedidoold.ID;
                }

                // Only a stored order can have old item lines. A stored line is deleted when no
                // incoming line has its Produto and CorProduto pair; Tamanho is not compared.
                // Example: stored (P1, red) and (P2, blue) with incoming only (P1, red) deletes
                // the P2 line, and the P1 line is updated in the loop below. Produtos must not be
                // null here or in that loop, as Any and foreach throw on null.
                if (!isNew)
                {
                    // The query runs when the foreach enumerates it; deletions are only queued, so
                    // they do not change what the loop reads.
                    var deleteProd = cView.LojaPedidoProduto.Where(a => a.LojaPedido == pedidoold.ID);

                    foreach (var itemold in deleteProd)
                    {
                        if (!lojapedido.Produtos.Any(a => a.Produto == itemold.Produto && a.CorProduto == itemold.CorProduto))
                            cView.LojaPedidoProduto.DeleteOnSubmit(itemold);
                    }
                }

                // Each incoming line is looked up in the database by Produto, CorProduto and the
                // order ID. For a new order no stored line has that ID, so every line is inserted.
                // LINQ to SQL answers each lookup from the database but returns the object it
                // already tracks for a row it has seen. So on a stored order, two incoming lines
                // with the same product and colour, say different sizes, both update one stored
                // row, and the later values are kept.
                foreach (entity.LojaPedidoProduto lojapedproduto in lojapedido.Produtos)
                {                    
                    var produto = cView.LojaPedidoProduto.FirstOrDefault(a => a.Produto == lojapedproduto.Produto && a.CorProduto == lojapedproduto.CorProduto && a.LojaPedido == lojaPedidoId);

                    // IDVendedor and Tamanho are cast to short; in C#'s default unchecked context
                    // a value outside -32768..32767 wraps instead of throwing.
                    if (produto == null)
                        cView.LojaPedidoProduto.InsertOnSubmit(new model.LojaPedidoProduto
                        {
                            Cancelado = lojapedproduto.Cancelado,
                            CodigoBarra = lojapedproduto.CodigoBarra,
                            CorProduto = lojapedproduto.CorProduto,
                            DescontoItem = lojapedproduto.DescontoItem,
                            ID = Guid.NewGuid(),
                            IDVendedor = (short)lojapedproduto.IDVendedor,
                            LojaPedido = lojaPedidoId,
                            PrecoLiquido = lojapedproduto.PrecoLiquido,
                            Produto = lojapedproduto.Produto,
                            Qtde = lojapedproduto.Qtde,
                            Custo = lojapedproduto.Custo,                            
                            Tamanho = (short)lojapedproduto.Tamanho,
                            Item = lojapedproduto.Item
                        });
                    else
                    {                       
                        // All fields are overwritten, including the product, colour and order ID
                        // the row was matched on, which get the same values back.
                        produto.Cancelado = lojapedproduto.Cancelado;
                        produto.CodigoBarra = lojapedproduto.CodigoBarra;
                        produto.CorProduto = lojapedproduto.CorProduto;
                        produto.DescontoItem = lojapedproduto.DescontoItem;
                        produto.IDVendedor = (short)lojapedproduto.IDVendedor;
                        produto.LojaPedido = lojaPedidoId;
                        produto.PrecoLiquido = lojapedproduto.PrecoLiquido;
                        produto.Produto = lojapedproduto.Produto;
                        produto.Qtde = lojapedproduto.Qtde;
                        produto.Custo = lojapedproduto.Custo;                        
                        produto.Tamanho = (short)lojapedproduto.Tamanho;
                        produto.Item = lojapedproduto.Item;
                    }
                }

                // Payments are replaced, not merged: every stored payment of the order is queued
                // for deletion, and each incoming one is inserted with a new ID. Deletes and
                // inserts go out in the same SubmitChanges, so an empty Pagamentos list leaves the
                // order with no payments.
                cView.LojaPedidoPgto.DeleteAllOnSubmit(cView.LojaPedidoPgto.Where(a => a.LojaPedido == lojaPedidoId));

                foreach (entity.LojaPedidoPgto lojapedpgto in lojapedido.Pagamentos)
                {
                    // A CodAdministradora of '' is stored as null; other values are stored as
                    // given. TipoPgto keeps only its first element, and First() throws
                    // InvalidOperationException when it is empty, which ends the call before
                    // anything is submitted. Of the save methods here, only this one copies
                    // NumeroVale.
                    cView.LojaPedidoPgto.InsertOnSubmit(new model.LojaPedidoPgto
                    {
                        Agencia = lojapedpgto.Agencia,
                        Banco = lojapedpgto.Banco,
                        Cmc7 = lojapedpgto.Cmc7,
                        CodAdministradora = lojapedpgto.CodAdministradora == "" ? null : lojapedpgto.CodAdministradora,
                        ContaCorrent = lojapedpgto.ContaCorrente,
                        ID = Guid.NewGuid(),
                        LojaPedido = lojaPedidoId,
                        NumeroTitulo = lojapedpgto.NumeroTitulo,
                        Parcela = lojapedpgto.Parcela,
                        TipoPgto = lojapedpgto.TipoPgto.First(),
                        Valor = lojapedpgto.Valor,
                        ValorCancelado = lojapedpgto.ValorCancelado,
                        NumeroVale = lojapedpgto.NumeroVale
                    });
                }

                // Single commit for the header, the deleted and merged item lines and the replaced
                // payments; nothing earlier in the method writes to the database.
                cView.SubmitChanges();
            }
        }

        /// <summary>
        /// Saves one store sale in two passes on two contexts. The first pass gives Item numbers to
        /// stored lines of the matching order that have none, taking them from the incoming lines
        /// and committing each line at once. The second pass finds or creates the order header,
        /// rewrites payments and sellers, and merges item lines, matching stored lines by Item when
        /// it is set. The first pass must commit before the second context opens, since the second
        /// pass looks lines up by Item in the database.
        /// </summary>
        public void SalvarCore(entity.LojaPedido lojapedido)
        {
            using (model.ModelDataContext cViewCore = new model.ModelDataContext(this.credential))
            {
                // Item numbers of incoming lines already given to a stored line, so each incoming
                // number is handed out at most once in this pass.
                var itensutilizados = new List<int>();

                // Selects stored lines with a null Item from either the origin order (Pedido equal
                // to PedidoOrigem, any type but ECommerce) or this order (same Pedido and
                // TipoPedido), in the same branch. Pedido is compared after Trim on both sides,
                // and a null incoming value is compared as '', while the branch code is compared
                // as stored.
                var ultimoItem = cViewCore.LojaPedidoProduto.Where(a => ((a.LojaPedido1.Pedido.Trim() == (lojapedido.PedidoOrigem ?? "").Trim() && a.LojaPedido1.TipoPedido != (int)eTipoPedido.ECommerce) || (a.LojaPedido1.Pedido.Trim() == (lojapedido.Pedido ?? "").Trim() && a.LojaPedido1.TipoPedido == lojapedido.TipoPedido)) && a.LojaPedido1.CodFilialOrigem.Equals(lojapedido.CodFilialOrigem) && a.Item == null);

                foreach (var item in ultimoItem)
                {
                    if (item.Item == 0)
                        break;

                    // Finds an incoming line with the same barcode and the same quantity sign, so
                    // sale lines and return lines stay apart, and whose Item number is not taken
                    // yet.
                    var prod = lojapedido.Produtos.FirstOrDefault(a => a.CodigoBarra == item.CodigoBarra && (item.Qtde < 0 ? a.Qtde < 0 : a.Qtde > 0) && !itensutilizados.Contains(a.Item));

                    if (prod != null)
                    {
                        // Prefers an incoming line with exactly the same quantity and falls back
                        // to prod. Example: stored lines with barcode X and quantities 2 then 1,
                        // and incoming Item 1 with quantity 1 and Item 2 with quantity 2. The
                        // first stored line gets Item 2 by exact quantity and the second gets Item
                        // 1, where prod alone would have paired the first stored line with Item 1.
                        var itemNaVenda = lojapedido.Produtos.FirstOrDefault(a => a.CodigoBarra == item.CodigoBarra && (item.Qtde < 0 ? a.Qtde < 0 : a.Qtde > 0) && !itensutilizados.Contains(a.Item) && a.Qtde == item.Qtde);

                        // The number is marked as used before the next stored line is examined.
                        // The query has no ordering, so when two incoming lines tie, the pairing
                        // follows the order in which the database returned the stored lines.
                        itensutilizados.Add(itemNaVenda == null ? prod.Item : itemNaVenda.Item);
                        item.Item = itemNaVenda == null ? prod.Item : itemNaVenda.Item;
                        // Each numbered line is committed at once, so the numbers stay written
                        // even if the second pass fails.
                        cViewCore.SubmitChanges();
                    }
                }

                // Opened after the numbering commits, so its lookups by Item read the numbers
                // written above.
                using (model.ModelDataContext cView = new model.ModelDataContext(this.credential))
                {
                    string pedido = String.Empty;
                    Boolean isNew = true;
                    Boolean pedidoOrigem = false;
                    // A blank, whitespace-only or '0' PedidoOrigem means no origin order, and the
                    // sale is looked up by its own Pedido; otherwise it is looked up by
                    // PedidoOrigem. Example: Pedido 'A12' with PedidoOrigem '0' searches for
                    // 'A12'; with PedidoOrigem ' 77 ' it searches for '77', as the query trims
                    // both sides.
                    if (String.IsNullOrWhiteSpace(lojapedido.PedidoOrigem) || lojapedido.PedidoOrigem.Trim() == "0")
                        pedido = lojapedido.Pedido;
                    else
                    {
                        pedido = lojapedido.PedidoOrigem;
                        pedidoOrigem = true;
                    }

                    // With an origin, any stored type except ECommerce matches; without one,
                    // TipoPedido must equal the incoming type. The branch code is compared without
                    // trimming here, while the fallback lookup below trims it.
                    model.LojaPedido pedidoold = cView.LojaPedidos.FirstOrDefault(a => a.Pedido.Trim() == pedido.Trim() && a.CodFilialOrigem.Equals(lojapedido.CodFilialOrigem) && (pedidoOrigem ? a.TipoPedido != (int)eTipoPedido.ECommerce : a.TipoPedido == lojapedido.TipoPedido));
                    Guid pedidoguid = Guid.NewGuid();

                    if (pedidoold != null)
                    {
                        isNew = false;

                        // A found origin order becomes this sale's e-commerce record: CupomFiscal
                        // takes the incoming Pedido, TabelaOrigem becomes a fixed text, TipoPedido
                        // becomes ECommerce and Pedido is set to PedidoOrigem. The test repeats
                        // the key choice above, so this runs exactly when the row was found
                        // through PedidoOrigem.
                        if (!String.IsNullOrWhiteSpace(lojapedido.PedidoOrigem) && lojapedido.PedidoOrigem.Trim() != "0")
                        {
                            pedidoold.CupomFiscal = lojapedido.Pedido;
                            pedidoold.Desconto = lojapedido.Desconto;
                            pedidoold.QtdeTotal = lojapedido.QtdeTotal;                            
                            pedidoold.TabelaOrigem = "Linx";
                            pedidoold.TipoPedido = (short)eTipoPedido.ECommerce;
                            pedidoold.Pedido = lojapedido.PedidoOrigem;
                        }

                        // Written on every update. Usuario, LxTipoPreVenda, OperacaoVenda,
                        // LancamentoCaixa and CodFilialOrigem are only set on insert, so a later
                        // save does not change them, and TabelaOrigem changes only in the origin
                        // case above.
                        pedidoold.Cancelado = lojapedido.Cancelado;
                        pedidoold.CodFormaPgto = lojapedido.CodFormaPgto;
                        pedidoold.CodigoCliente = lojapedido.CodigoCliente;
                        pedidoold.CpfCliente = lojapedido.CpfCliente;
                        pedidoold.PedidoOrigem = lojapedido.PedidoOrigem;
                        pedidoold.CodTabPreco = lojapedido.CodTabPreco;
                        pedidoold.Data = lojapedido.Data;
                        pedidoold.Desconto = lojapedido.Desconto;
                        pedidoold.chavenf = lojapedido.CHAVENFE;
                        pedidoold.DigitacaoEncerrada = lojapedido.DigitacaoEncerrada;
                        pedidoold.QtdeTotal = lojapedido.QtdeTotal;
                        pedidoold.ValorTotal = lojapedido.ValorTotal;
                        pedidoold.SequencialPreVenda = lojapedido.SequencialPreVenda;

                        pedidoguid = pedidoold.ID;

                        // Calculado is cleared when the sale arrives cancelled. This method never
                        // sets it to true, and an update that is not cancelled leaves it as
                        // stored.
                        if (lojapedido.Cancelado)
                            pedidoold.Calculado = false;

                    }
                    else
                    {

                        // Reached only when the first lookup finds nothing. Without an origin
                        // order the condition ends in the constant false, so no row is found and a
                        // new one is always inserted. With one, it looks for an ECommerce row of
                        // the branch whose Pedido equals the incoming Pedido, comparing trimmed
                        // branch codes.
                        var pedidoPorId = cView.LojaPedidos.FirstOrDefault(a => a.Pedido.Trim() == lojapedido.Pedido.Trim() && a.CodFilialOrigem.Trim().Equals(lojapedido.CodFilialOrigem.Trim()) && (pedidoOrigem == false ? false : a.TipoPedido == (int)eTipoPedido.ECommerce));
                        if (pedidoPorId == null)
                        {
                            // New header with the pedidoguid made above. CupomFiscal takes Pedido
                            // whenever PedidoOrigem is non-blank, which includes '0', although the
                            // key choice above treats '0' as no origin; otherwise CupomFiscal is
                            // ''. The incoming TipoPedido is kept.
                            cView.LojaPedidos.InsertOnSubmit(new model.LojaPedido
                            {
                                Cancelado = lojapedido.Cancelado,
                                CodFilialOrigem = lojapedido.CodFilialOrigem,
                                CodFormaPgto = lojapedido.CodFormaPgto,
                                CodigoCliente = lojapedido.CodigoCliente,
                                CpfCliente = lojapedido.CpfCliente,
                                PedidoOrigem = lojapedido.PedidoOrigem,
                                CodTabPreco = lojapedido.CodTabPreco,
                                CupomFiscal = !String.IsNullOrWhiteSpace(lojapedido.PedidoOrigem) ? lojapedido.Pedido : "",
                                Data = lojapedido.Data,
                                Desconto = lojapedido.Desconto,
                                DigitacaoEncerrada = lojapedido.DigitacaoEncerrada,
                                ID = pedidoguid,
                                chavenf = lojapedido.CHAVENFE,
                                LxTipoPreVenda = lojapedido.LxTipoPreVenda,
                                OperacaoVenda = lojapedido.OperacaoVenda,
                                Pedido = lojapedido.Pedido,
                                QtdeTotal = lojapedido.QtdeTotal,
                                SequencialPreVenda = lojapedido.SequencialPreVenda,
                                TipoPedido = lojapedido.TipoPedido,
                                Usuario = lojapedido.Usuario,
                                ValorTotal = lojapedido.ValorTotal,
                                TabelaOrigem = lojapedido.TabelaOrigem,
                                LancamentoCaixa = lojapedido.LancamentoCaixa
                            });
                        }
                        else
                        {
                            // Found by the fallback: type, number, CupomFiscal and TabelaOrigem
                            // keep their stored values. PedidoOrigem, status, customer, totals and
                            // chavenf are refreshed, and child rows attach to this row's ID.
                            isNew = false;
                            pedidoguid = pedidoPorId.ID;

                            pedidoPorId.PedidoOrigem = lojapedido.PedidoOrigem;

                            pedidoPorId.Cancelado = lojapedido.Cancelado;
                            pedidoPorId.CodFormaPgto = lojapedido.CodFormaPgto;
                            pedidoPorId.CodigoCliente = lojapedido.CodigoCliente;
                            pedidoPorId.CpfCliente = lojapedido.CpfCliente;
                            pedidoPorId.CodTabPreco = lojapedido.CodTabPreco;
                            pedidoPorId.Data = lojapedido.Data;
                            pedidoPorId.Desconto = lojapedido.Desconto;
                            pedidoPorId.DigitacaoEncerrada = lojapedido.DigitacaoEncerrada;
                            pedidoPorId.QtdeTotal = lojapedido.QtdeTotal;
                            pedidoPorId.ValorTotal = lojapedido.ValorTotal;
                            pedidoPorId.SequencialPreVenda = lojapedido.SequencialPreVenda;
                            pedidoPorId.chavenf = lojapedido.CHAVENFE;

                            if (lojapedido.Cancelado)
                                pedidoPorId.Calculado = false;
                        }
                    }

                    // Payments are replaced as in SalvarVenda, but CodAdministradora is stored
                    // exactly as given, so '' stays '', and NumeroVale is not written.
                    cView.LojaPedidoPgto.DeleteAllOnSubmit(cView.LojaPedidoPgto.Where(a => a.LojaPedido == pedidoguid));

                    foreach (entity.LojaPedidoPgto lojapedpgto in lojapedido.Pagamentos)
                    {
                        cView.LojaPedidoPgto.InsertOnSubmit(new model.LojaPedidoPgto
                        {
                            Agencia = lojapedpgto.Agencia,
                            Banco = lojapedpgto.Banco,
                            Cmc7 = lojapedpgto.Cmc7,
                            CodAdministradora = lojapedpgto.CodAdministradora,
                            ContaCorrent = lojapedpgto.ContaCorrente,
                            ID = Guid.NewGuid(),
                            LojaPedido = pedidoguid,
                            NumeroTitulo = lojapedpgto.NumeroTitulo,
                            Parcela = lojapedpgto.Parcela,
                            TipoPgto = lojapedpgto.TipoPgto.First(),
                            Valor = lojapedpgto.Valor,
                            ValorCancelado = lojapedpgto.ValorCancelado
                        });
                    }

                    // With Item set, a stored line must match order, barcode, quantity sign and
                    // Item; with Item 0, the first stored line with the same barcode and sign is
                    // taken. An incoming quantity of 0 is matched against stored positive
                    // quantities. Several Item-0 lines with one barcode and sign all resolve to
                    // the same tracked row, so the last one's values are kept. Stored lines absent
                    // from the input are not deleted, unlike in SalvarVenda.
                    foreach (entity.LojaPedidoProduto lojapedproduto in lojapedido.Produtos)
                    {
                        var produto = lojapedproduto.Item != 0 ? cView.LojaPedidoProduto.FirstOrDefault(a => a.LojaPedido == pedidoguid && a.CodigoBarra == lojapedproduto.CodigoBarra && (lojapedproduto.Qtde < 0 ? a.Qtde < 0 : a.Qtde > 0) && a.Item == lojapedproduto.Item) : cView.LojaPedidoProduto.FirstOrDefault(a => a.LojaPedido == pedidoguid && a.CodigoBarra == lojapedproduto.CodigoBarra && (lojapedproduto.Qtde < 0 ? a.Qtde < 0 : a.Qtde > 0));

                        if (produto == null)
                            cView.LojaPedidoProduto.InsertOnSubmit(new model.LojaPedidoProduto
                            {
                                Cancelado = lojapedproduto.Cancelado,
                                CodigoBarra = lojapedproduto.CodigoBarra,
                                CorProduto = lojapedproduto.CorProduto,
                                DescontoItem = lojapedproduto.DescontoItem,
                                ID = Guid.NewGuid(),
                                IDVendedor = (short)lojapedproduto.IDVendedor,
                                LojaPedido = pedidoguid,                                
                                PrecoLiquido = lojapedproduto.PrecoLiquido,
                                Produto = lojapedproduto.Produto,
                                Qtde = lojapedproduto.Qtde,
                                Custo = lojapedproduto.Custo,                                
                                Tamanho = (short)lojapedproduto.Tamanho,
                                Item = lojapedproduto.Item
                            });
                        else
                        {
                            // Only discount, cost, cancel flag, quantity, price and Item are
                            // refreshed; barcode, product, colour, size and seller keep their
                            // stored values.
                            produto.DescontoItem = lojapedproduto.DescontoItem;                            
                            produto.Custo = lojapedproduto.Custo;
                            produto.Cancelado = lojapedproduto.Cancelado;
                            produto.Qtde = lojapedproduto.Qtde;
                            produto.PrecoLiquido = lojapedproduto.PrecoLiquido;
                            produto.Item = lojapedproduto.Item;
                        }

                    }

                    // Sellers are replaced wholesale like payments: all stored ones are queued for
                    // deletion, and each incoming one is inserted with a new ID. An empty
                    // Vendedores list leaves none.
                    cView.LojaPedidoVendedor.DeleteAllOnSubmit(cView.LojaPedidoVendedor.Where(a => a.LojaPedido == pedidoguid));

                    foreach (entity.LojaPedidoVendedor lojapedprodvend in lojapedido.Vendedores)
                    {
                        cView.LojaPedidoVendedor.InsertOnSubmit(new model.LojaPedidoVendedor
                        {
                            ID = Guid.NewGuid(),
                            LojaPedido = pedidoguid,
                            Vendedor = lojapedprodvend.Vendedor,
                            ID_Vendedor = lojapedprodvend.ID_Vendedor
                        });
                    }

                    // Commits header, payments, item lines and sellers together; the numbering
                    // from the first pass was committed earlier and is kept even if this commit
                    // fails.
                    cView.SubmitChanges();
                }
            }

        }

        /// <summary>
        /// Runs the same two passes as SalvarCore, with the same lookups, copied fields and commit
        /// points, so what is said there holds here too. A change to one of the two methods does
        /// not reach callers of the other.
        /// </summary>
        public void Salvar(entity.LojaPedido lojapedido)
        {
            using (model.ModelDataContext cViewCore = new model.ModelDataContext(this.credential))
            {
                var itensutilizados = new List<int>();

                // Lines are joined to their header through the LojaPedido1 navigation, so the data
                // context builds the join. Lines whose Item is already set are left out, so
                // calling Salvar again for the same sale never renumbers a stored line.
                var ultimoItem = cViewCore.LojaPedidoProduto.Where(a => ((a.LojaPedido1.Pedido.Trim() == (lojapedido.PedidoOrigem ?? "").Trim() && a.LojaPedido1.TipoPedido != (int)eTipoPedido.ECommerce) || (a.LojaPedido1.Pedido.Trim() == (lojapedido.Pedido ?? "").Trim() && a.LojaPedido1.TipoPedido == lojapedido.TipoPedido)) && a.LojaPedido1.CodFilialOrigem.Equals(lojapedido.CodFilialOrigem) && a.Item == null);

                foreach (var item in ultimoItem)
                {
                    if (item.Item == 0)
                        break;

                    // The sign of the quantity must match, and the Item number must not be taken.
                    var prod = lojapedido.Produtos.FirstOrDefault(a => a.CodigoBarra == item.CodigoBarra && (item.Qtde < 0 ? a.Qtde < 0 : a.Qtde > 0) && !itensutilizados.Contains(a.Item));

                    if (prod != null)
                    {
                        var itemNaVenda = lojapedido.Produtos.FirstOrDefault(a => a.CodigoBarra == item.CodigoBarra && (item.Qtde < 0 ? a.Qtde < 0 : a.Qtde > 0) && !itensutilizados.Contains(a.Item) && a.Qtde == item.Qtde);

                        // A stored line that finds no unused incoming line keeps a null Item. In
                        // the second pass it can then only be matched by an incoming line with
                        // Item 0; an incoming line with a nonzero Item finds no stored line with
                        // that number and is inserted beside it.
                        itensutilizados.Add(itemNaVenda == null ? prod.Item : itemNaVenda.Item);
                        item.Item = itemNaVenda == null ? prod.Item : itemNaVenda.Item;
                        cViewCore.SubmitChanges();
                    }
                }

                // The header pass uses a fresh context, so tracked entities from the numbering
                // pass are not reused and the Item values are read back from the database.
                using (model.ModelDataContext cView = new model.ModelDataContext(this.credential))
                {
                    string pedido = String.Empty;
                    Boolean isNew = true;
                    Boolean pedidoOrigem = false;
                    // '   ' counts as blank, and ' 0 ' trims to '0' and also counts as no origin;
                    // any other text, such as '00', is used as the origin number.
                    if (String.IsNullOrWhiteSpace(lojapedido.PedidoOrigem) || lojapedido.PedidoOrigem.Trim() == "0")
                        pedido = lojapedido.Pedido;
                    else
                    {
                        pedido = lojapedido.PedidoOrigem;
                        pedidoOrigem = true;
                    }

                    // Only one row is taken. If several stored orders share the number and branch
                    // and pass the type test, FirstOrDefault keeps whichever the database returns
                    // first.
                    model.LojaPedido pedidoold = cView.LojaPedidos.FirstOrDefault(a => a.Pedido.Trim() == pedido.Trim() && a.CodFilialOrigem.Equals(lojapedido.CodFilialOrigem) && (pedidoOrigem ? a.TipoPedido != (int)eTipoPedido.ECommerce : a.TipoPedido == lojapedido.TipoPedido));
                    Guid pedidoguid = Guid.NewGuid();

                    if (pedidoold != null)
                    {
                        isNew = false;

                        if (!String.IsNullOrWhiteSpace(lojapedido.PedidoOrigem) && lojapedido.PedidoOrigem.Trim() != "0")
                        {
                            pedidoold.CupomFiscal = lojapedido.Pedido;
                            pedidoold.Desconto = lojapedido.Desconto;
                            pedidoold.QtdeTotal = lojapedido.QtdeTotal;                            
                            pedidoold.TabelaOrigem = "Linx";
                            pedidoold.TipoPedido = (short)eTipoPedido.ECommerce;
                            pedidoold.Pedido = lojapedido.PedidoOrigem;
                        }

                        pedidoold.Cancelado = lojapedido.Cancelado;
                        pedidoold.CodFormaPgto = lojapedido.CodFormaPgto;
                        pedidoold.CodigoCliente = lojapedido.CodigoCliente;
                        pedidoold.CpfCliente = lojapedido.CpfCliente;
                        pedidoold.PedidoOrigem = lojapedido.PedidoOrigem;
                        pedidoold.CodTabPreco = lojapedido.CodTabPreco;
                        pedidoold.Data = lojapedido.Data;
                        pedidoold.Desconto = lojapedido.Desconto;
                        pedidoold.chavenf = lojapedido.CHAVENFE;
                        pedidoold.DigitacaoEncerrada = lojapedido.DigitacaoEncerrada;
                        pedidoold.QtdeTotal = lojapedido.QtdeTotal;
                        pedidoold.ValorTotal = lojapedido.ValorTotal;
                        pedidoold.SequencialPreVenda = lojapedido.SequencialPreVenda;

                        pedidoguid = pedidoold.ID;

                        if (lojapedido.Cancelado)
                            pedidoold.Calculado = false;

                    }
                    else
                    {

                        // Here both branch codes are trimmed, so a stored ' 01' matches an
                        // incoming '01' in this lookup but not in the first one, which compares
                        // the raw values.
                        var pedidoPorId = cView.LojaPedidos.FirstOrDefault(a => a.Pedido.Trim() == lojapedido.Pedido.Trim() && a.CodFilialOrigem.Trim().Equals(lojapedido.CodFilialOrigem.Trim()) && (pedidoOrigem == false ? false : a.TipoPedido == (int)eTipoPedido.ECommerce));
                        if (pedidoPorId == null)
                        {
                            cView.LojaPedidos.InsertOnSubmit(new model.LojaPedido
                            {
                                Cancelado = lojapedido.Cancelado,
                                CodFilialOrigem = lojapedido.CodFilialOrigem,
                                CodFormaPgto = lojapedido.CodFormaPgto,
                                CodigoCliente = lojapedido.CodigoCliente,
                                CpfCliente = lojapedido.CpfCliente,
                                PedidoOrigem = lojapedido.PedidoOrigem,
                                CodTabPreco = lojapedido.CodTabPreco,
                                CupomFiscal = !String.IsNullOrWhiteSpace(lojapedido.PedidoOrigem) ? lojapedido.Pedido : "",
                                Data = lojapedido.Data,
                                Desconto = lojapedido.Desconto,
                                DigitacaoEncerrada = lojapedido.DigitacaoEncerrada,
                                ID = pedidoguid,
                                chavenf = lojapedido.CHAVENFE,
                                LxTipoPreVenda = lojapedido.LxTipoPreVenda,
                                OperacaoVenda = lojapedido.OperacaoVenda,
                                Pedido = lojapedido.Pedido,
                                QtdeTotal = lojapedido.QtdeTotal,
                                SequencialPreVenda = lojapedido.SequencialPreVenda,
                                TipoPedido = lojapedido.TipoPedido,
                                Usuario = lojapedido.Usuario,
                                ValorTotal = lojapedido.ValorTotal,
                                TabelaOrigem = lojapedido.TabelaOrigem,
                                LancamentoCaixa = lojapedido.LancamentoCaixa
                            });
                        }
                        else
                        {
                            isNew = false;
                            pedidoguid = pedidoPorId.ID;

                            pedidoPorId.PedidoOrigem = lojapedido.PedidoOrigem;

                            pedidoPorId.Cancelado = lojapedido.Cancelado;
                            pedidoPorId.CodFormaPgto = lojapedido.CodFormaPgto;
                            pedidoPorId.CodigoCliente = lojapedido.CodigoCliente;
                            pedidoPorId.CpfCliente = lojapedido.CpfCliente;
                            pedidoPorId.CodTabPreco = lojapedido.CodTabPreco;
                            pedidoPorId.Data = lojapedido.Data;
                            pedidoPorId.Desconto = lojapedido.Desconto;
                            pedidoPorId.DigitacaoEncerrada = lojapedido.DigitacaoEncerrada;
                            pedidoPorId.QtdeTotal = lojapedido.QtdeTotal;
                            pedidoPorId.ValorTotal = lojapedido.ValorTotal;
                            pedidoPorId.SequencialPreVenda = lojapedido.SequencialPreVenda;
                            pedidoPorId.chavenf = lojapedido.CHAVENFE;

                            if (lojapedido.Cancelado)
                                pedidoPorId.Calculado = false;
                        }
                    }

                    // Payment rows are removed and written again on every call, so payment IDs
                    // change each time the sale is saved.
                    cView.LojaPedidoPgto.DeleteAllOnSubmit(cView.LojaPedidoPgto.Where(a => a.LojaPedido == pedidoguid));

                    foreach (entity.LojaPedidoPgto lojapedpgto in lojapedido.Pagamentos)
                    {                        
                        cView.LojaPedidoPgto.InsertOnSubmit(new model.LojaPedidoPgto
                        {
                            Agencia = lojapedpgto.Agencia,
                            Banco = lojapedpgto.Banco,
                            Cmc7 = lojapedpgto.Cmc7,
                            CodAdministradora = lojapedpgto.CodAdministradora,
                            ContaCorrent = lojapedpgto.ContaCorrente,
                            ID = Guid.NewGuid(),
                            LojaPedido = pedidoguid,
                            NumeroTitulo = lojapedpgto.NumeroTitulo,
                            Parcela = lojapedpgto.Parcela,
                            TipoPgto = lojapedpgto.TipoPgto.First(),
                            Valor = lojapedpgto.Valor,
                            ValorCancelado = lojapedpgto.ValorCancelado
                        });
                    }
                    

                    foreach (entity.LojaPedidoProduto lojapedproduto in lojapedido.Produtos)
                    {
                        // The lookup runs against the database, so lines inserted earlier in this
                        // same loop are not seen; two incoming lines with the same barcode, sign
                        // and Item on a new order are both inserted.
                        var produto = lojapedproduto.Item != 0 ? cView.LojaPedidoProduto.FirstOrDefault(a => a.LojaPedido == pedidoguid && a.CodigoBarra == lojapedproduto.CodigoBarra && (lojapedproduto.Qtde < 0 ? a.Qtde < 0 : a.Qtde > 0) && a.Item == lojapedproduto.Item) : cView.LojaPedidoProduto.FirstOrDefault(a => a.LojaPedido == pedidoguid && a.CodigoBarra == lojapedproduto.CodigoBarra && (lojapedproduto.Qtde < 0 ? a.Qtde < 0 : a.Qtde > 0));

                        if (produto == null)
                            cView.LojaPedidoProduto.InsertOnSubmit(new model.LojaPedidoProduto
                            {
                                Cancelado = lojapedproduto.Cancelado,
                                CodigoBarra = lojapedproduto.CodigoBarra,
                                CorProduto = lojapedproduto.CorProduto,
                                DescontoItem = lojapedproduto.DescontoItem,
                                ID = Guid.NewGuid(),
                                IDVendedor = (short)lojapedproduto.IDVendedor,
                                LojaPedido = pedidoguid,                                
                                PrecoLiquido = lojapedproduto.PrecoLiquido,
                                Produto = lojapedproduto.Produto,
                                Qtde = lojapedproduto.Qtde,
                                Custo = lojapedproduto.Custo,                                
                                Tamanho = (short)lojapedproduto.Tamanho,
                                Item = lojapedproduto.Item
                            });
                        else
                        {
                            produto.DescontoItem = lojapedproduto.DescontoItem;                           
                            produto.Custo = lojapedproduto.Custo;
                            produto.Cancelado = lojapedproduto.Cancelado;
                            produto.Qtde = lojapedproduto.Qtde;
                            produto.PrecoLiquido = lojapedproduto.PrecoLiquido;
                            produto.Item = lojapedproduto.Item;
                        }

                    }

                    // The seller list is rebuilt from Vendedores each time, with new IDs, whatever
                    // was stored before.
                    cView.LojaPedidoVendedor.DeleteAllOnSubmit(cView.LojaPedidoVendedor.Where(a => a.LojaPedido == pedidoguid));

                    foreach (entity.LojaPedidoVendedor lojapedprodvend in lojapedido.Vendedores)
                    {
                        cView.LojaPedidoVendedor.InsertOnSubmit(new model.LojaPedidoVendedor
                        {
                            ID = Guid.NewGuid(),
                            LojaPedido = pedidoguid,
                            Vendedor = lojapedprodvend.Vendedor,
                            ID_Vendedor = lojapedprodvend.ID_Vendedor
                        });
                    }

                    // The one commit of the header pass.
                    cView.SubmitChanges();
                }
            }

        }

        /// <summary>
        /// For each FILIAL, GRIFE, DescColecao and GRUPOPRODUTO, Total is the value of sold lines
        /// (quantity above 0). TicketMedio is Total divided by the number of distinct orders with
        /// any line in the group, so an order holding only returns adds to the divisor but not to
        /// Total. Example: a group with one order selling 100 and one holding only a return gives
        /// Total 100 and TicketMedio 50. Only uncancelled lines of uncancelled DigitacaoEncerrada
        /// orders of type PreVenda or ECommerce count.
        /// </summary>
        public List<PedidoTotalVenda> GetTicketMedio(DateTime dataIni, DateTime dataFim)
        {

            // {0} and {1} are the DateUtils values for the start of dataIni and the end of
            // dataFim, placed inside quotes in a BETWEEN; {2} and {3} are the numeric eTipoPedido
            // values.
            string cSQL = string.Format(@"select  sum(case when b.Qtde > 0 then b.PrecoLiquido * b.Qtde else 0 end) as Total,
                                                sum(case when b.Qtde > 0 then b.PrecoLiquido * b.Qtde else 0 end)/COUNT(distinct b.LojaPedido) TicketMedio,
                                                G.FILIAL, D.GRIFE, E.DescColecao as Colecao, F.GRUPOPRODUTO  	  
                                                FROM LOJAPEDIDO A
                                                JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                                                JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                                                JOIN PRODUTOGRIFE D ON C.GRIFE = D.GRIFE
                                                JOIN COLECAO E ON C.COLECAO = E.COLECAO
                                                JOIN PRODUTOGRUPO F ON C.GRUPO = F.GRUPOPRODUTO
                                                JOIN FILIAL G ON A.CODFILIALORIGEM = G.CLIFOR
                                                where
                                                a.Cancelado = 0 and a.DigitacaoEncerrada = 1 and B.Cancelado =0
                                                and a.TipoPedido in({2},{3}) and a.data between '{0}' and '{1}'
                                                group by G.FILIAL, D.GRIFE, E.DescColecao , F.GRUPOPRODUTO ", DateUtils.FormatStartDate(dataIni),
                                                DateUtils.FormatEndDate(dataFim), (int)eTipoPedido.PreVenda, (int)eTipoPedido.ECommerce);

            // ExecuteQuery maps result columns to PedidoTotalVenda members by name, and ToList
            // reads every row before the context is disposed.
            using (model.ModelDataContext cView = new model.ModelDataContext(this.credential))
            {
                return cView.ExecuteQuery<PedidoTotalVenda>(cSQL).ToList();
            }
        }

        /// <summary>
        /// Sales and returns per month across all stored dates. The query text has no date
        /// condition, so rows are grouped by month number alone, and the same month of different
        /// years lands in one row. TotalDevolucao turns return lines into a positive amount: a line
        /// with quantity -2 and price 30 gives -60, and times -1 gives 60. Only DigitacaoEncerrada
        /// orders of type PreVenda or ECommerce count. Month names come from the fixed
        /// abbreviations in the CASE.
        /// </summary>
        public List<PedidoTotalVenda> GetVendasDevolucoes()
        {

            string cSQL = string.Format(@"select sum(case when b.Qtde > 0 then b.PrecoLiquido * b.Qtde else 0 end) as Total,
	                       sum(case when b.Qtde < 0 then b.PrecoLiquido * (b.Qtde) else 0 end) *-1 as TotalDevolucao, 
	                       G.FILIAL, D.GRIFE, E.DescColecao as Colecao, F.GRUPOPRODUTO, 
	                          CASE WHEN MONTH(DATA) = 1 THEN 'Jan'
                                     WHEN MONTH(DATA) = 2 THEN 'Fev'
                                     WHEN MONTH(DATA) = 3 THEN 'Mar'
                                     WHEN MONTH(DATA) = 4 THEN 'Abr'
                                     WHEN MONTH(DATA) = 5 THEN 'Mai'
                                     WHEN MONTH(DATA) = 6 THEN 'Jun'
                                     WHEN MONTH(DATA) = 7 THEN 'Jul'
                                     WHEN MONTH(DATA) = 8 THEN 'Ago'
                                     WHEN MONTH(DATA) = 9 THEN 'Set'
                                     WHEN MONTH(DATA) = 10 THEN 'Out'
                                     WHEN MONTH(DATA) = 11 THEN 'Nov'
                                     WHEN MONTH(DATA) = 12 THEN 'Dez' END NOMEMES 
	                    FROM LOJAPEDIDO A
                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                            JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                            JOIN PRODUTOGRIFE D ON C.GRIFE = D.GRIFE
                            JOIN COLECAO E ON C.COLECAO = E.COLECAO
                            JOIN PRODUTOGRUPO F ON C.GRUPO = F.GRUPOPRODUTO
                            JOIN FILIAL G ON A.CODFILIALORIGEM = G.CLIFOR
                            where a.Cancelado = 0 and  b.Cancelado = 0 and a.DigitacaoEncerrada = 1 
                            and a.TipoPedido in({2} , {3})
							group by  g.Filial, MONTH(A.data), G.FILIAL, D.GRIFE, E.DescColecao, F.GRUPOPRODUTO", DateUtils.FormatStartDate(DateTime.Today), DateUtils.FormatEndDate(DateTime.Today),
                                        (int)eTipoPedido.PreVenda, (int)eTipoPedido.ECommerce, (int)eTipoPedido.EstoquedeDevolucao);

            // Unlike the dated overload, which goes through QueryExecuter, this one runs the SQL
            // on its own context.
            using (model.ModelDataContext cView = new model.ModelDataContext(this.credential))
            {
                return cView.ExecuteQuery<PedidoTotalVenda>(cSQL).ToList();
            }
        }

        /// <summary>
        /// Net value per GRIFE of the product. Lines are summed as quantity times price, so return
        /// lines with negative quantity lower the total. There is no TipoPedido filter, so every
        /// order type counts, and rows come back ordered from the lowest total up.
        /// </summary>
        public List<PedidoTotalVenda> GetVendasGrife(DateTime dtini, DateTime dtfim)
        {
            string sql = string.Format(@"SELECT sum(b.qtde * b.precoliquido) Total, C.GRIFE FROM LOJAPEDIDO A
                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                            JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                            where a.data between '{0}' and '{1}' and a.cancelado = 0 and digitacaoencerrada = 1 and b.cancelado = 0 
                            group by C.GRIFE
                            order by sum(b.qtde * b.precoliquido)", DateUtils.FormatStartDate(dtini), DateUtils.FormatEndDate(dtfim));

            var ret = QueryExecuter.Execute<PedidoTotalVenda>(this.credential, sql);

            return ret;
        }

        /// <summary>
        /// Same net sum as GetVendasGrife, grouped by the product's colecao code instead of the
        /// DescColecao text used by the other reports, with the lowest total first.
        /// </summary>
        public List<PedidoTotalVenda> GetVendasColecao(DateTime dtini, DateTime dtfim)
        {
            string sql = string.Format(@"SELECT sum(b.qtde * b.precoliquido) Total, C.colecao FROM LOJAPEDIDO A
                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                            JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                            where a.data between '{0}' and '{1}' and a.cancelado = 0 and digitacaoencerrada = 1 and b.cancelado = 0 
                            group by C.colecao
                            order by sum(b.qtde * b.precoliquido)", DateUtils.FormatStartDate(dtini), DateUtils.FormatEndDate(dtfim));

            var ret = QueryExecuter.Execute<PedidoTotalVenda>(this.credential, sql);

            return ret;
        }

        /// <summary>
        /// Net units per colecao: summing Qtde lets returns cancel sales, so a colecao with 5 sold
        /// and 2 returned shows 3. Total is not selected.
        /// </summary>
        public List<PedidoTotalVenda> GetVendasColecaoPorPeca(DateTime dtini, DateTime dtfim)
        {
            string sql = string.Format(@"SELECT sum(qtde) Qtde, C.colecao FROM LOJAPEDIDO A
                                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                                            JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                                            where a.data between '{0}' and '{1}' and a.cancelado = 0 and digitacaoencerrada = 1 and b.cancelado = 0 
                                            group by C.colecao
                                            order by sum(qtde)", DateUtils.FormatStartDate(dtini), DateUtils.FormatEndDate(dtfim));

            var ret = QueryExecuter.Execute<PedidoTotalVenda>(this.credential, sql);

            return ret;
        }

        /// <summary>
        /// Dated form of the month breakdown above, with the same sums and filters, limited to
        /// orders whose Data falls between the start of dataIni and the end of dataFim. It is still
        /// grouped by month number, so a range over a year boundary merges the same months of both
        /// years.
        /// </summary>
        public List<PedidoTotalVenda> GetVendasDevolucoes(DateTime dataIni, DateTime dataFim)
        {

            string cSQL = string.Format(@"select sum(case when b.Qtde > 0 then b.PrecoLiquido * b.Qtde else 0 end) as Total,
	                                       sum(case when b.Qtde < 0 then b.PrecoLiquido * (b.Qtde) else 0 end) *-1 as TotalDevolucao, 
	                                       G.FILIAL, D.GRIFE, E.DescColecao as Colecao, F.GRUPOPRODUTO, 
	                                          CASE WHEN MONTH(DATA) = 1 THEN 'Jan'
                                                         WHEN MONTH(DATA) = 2 THEN 'Fev'
                                                         WHEN MONTH(DATA) = 3 THEN 'Mar'
                                                         WHEN MONTH(DATA) = 4 THEN 'Abr'
                                                         WHEN MONTH(DATA) = 5 THEN 'Mai'
                                                         WHEN MONTH(DATA) = 6 THEN 'Jun'
                                                         WHEN MONTH(DATA) = 7 THEN 'Jul'
                                                         WHEN MONTH(DATA) = 8 THEN 'Ago'
                                                         WHEN MONTH(DATA) = 9 THEN 'Set'
                                                         WHEN MONTH(DATA) = 10 THEN 'Out'
                                                         WHEN MONTH(DATA) = 11 THEN 'Nov'
                                                         WHEN MONTH(DATA) = 12 THEN 'Dez' END NOMEMES 
	                                        FROM LOJAPEDIDO A
                                                JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                                                JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                                                JOIN PRODUTOGRIFE D ON C.GRIFE = D.GRIFE
                                                JOIN COLECAO E ON C.COLECAO = E.COLECAO
                                                JOIN PRODUTOGRUPO F ON C.GRUPO = F.GRUPOPRODUTO
                                                JOIN FILIAL G ON A.CODFILIALORIGEM = G.CLIFOR
                                                where a.Cancelado = 0 and  b.Cancelado = 0 and a.DigitacaoEncerrada = 1 
                                                and a.TipoPedido in({2} , {3}) and a.data between '{0}' and '{1}'
							                    group by  g.Filial, MONTH(A.data), G.FILIAL, D.GRIFE, E.DescColecao, F.GRUPOPRODUTO", DateUtils.FormatStartDate(dataIni),
                                                DateUtils.FormatEndDate(dataFim), (int)EvsaVia.core.eTipoPedido.PreVenda,
                                                (int)EvsaVia.core.eTipoPedido.ECommerce, (int)EvsaVia.core.eTipoPedido.EstoquedeDevolucao);

            var ret = QueryExecuter.Execute<PedidoTotalVenda>(this.credential, cSQL);

            return ret;
        }

        /// <summary>
        /// Lists every return line of any date, one row per line. The quantity is negated to a
        /// positive count, and Total is the ValorTotal of the whole order, so an order with three
        /// return lines repeats its total on each of them. Only uncancelled lines of uncancelled
        /// DigitacaoEncerrada orders of type PreVenda or ECommerce qualify.
        /// </summary>
        public List<PedidoTotalVenda> GetDevolucoes()
        {
            // The types are cast to short here rather than int; string.Format writes the same
            // digits either way.
            string cSQL = string.Format(@"select Pedido, Produto, CorProduto, Tamanho, qtde  * -1 as qtde, ValorTotal as Total from LojaPedidoProduto a
	                            join LojaPedido b on a.LojaPedido = b.ID
                            where a.Cancelado = 0 and b.Cancelado = 0 and b.DigitacaoEncerrada = 1 and b.TipoPedido in({0} , {1}) and qtde < 0",
                                            (short)EvsaVia.core.eTipoPedido.PreVenda, (short)EvsaVia.core.eTipoPedido.ECommerce);

            var ret = QueryExecuter.Execute<PedidoTotalVenda>(this.credential, cSQL);

            return ret;
        }

        /// <summary>
        /// Same list as above, limited to orders whose Data lies between the start of dataIni and
        /// the end of dataFim, both ends included.
        /// </summary>
        public List<PedidoTotalVenda> GetDevolucoes(DateTime dataIni, DateTime dataFim)
        {
            string cSQL = string.Format(@"select Pedido, Produto, CorProduto, Tamanho, qtde  * -1 as qtde, ValorTotal as Total from LojaPedidoProduto a
	                            join LojaPedido b on a.LojaPedido = b.ID
                            where a.Cancelado = 0 and b.Cancelado = 0 and b.DigitacaoEncerrada = 1 and b.TipoPedido in({0} , {1}) and qtde < 0
                                  and b.data >= '{2}' and b.Data <= '{3}'",
                                                (int)EvsaVia.core.eTipoPedido.PreVenda, (int)EvsaVia.core.eTipoPedido.ECommerce, DateUtils.FormatStartDate(dataIni), DateUtils.FormatEndDate(dataFim));

            var ret = QueryExecuter.Execute<PedidoTotalVenda>(this.credential, cSQL);

            return ret;
        }

        /// <summary>
        /// Totals per branch with its region, address, UF and coordinates, further split by GRIFE,
        /// DescColecao and GRUPOPRODUTO. Each row is SUM(Qtde) times one PrecoLiquido, since price
        /// is in the GROUP BY. In one group, lines at price 50 with quantities 2 and 1 give one row
        /// of 150, and a line at price 40 adds a separate row, so a caller summing rows gets the
        /// full value.
        /// </summary>
        public List<PedidoTotalVenda> GetVendasPorRegiao(DateTime dataIni, DateTime dataFim)
        {
            // Regiao is upper-cased both in the select and in the grouping, so regions differing
            // only in case merge into one row.
            string cSQL = String.Format(@"select SUM(b.Qtde) * b.PrecoLiquido as Total ,
                                        g.Filial, upper(g.Regiao) as Regiao, g.Endereco, g.Uf,
                                       D.GRIFE, E.DescColecao as Colecao, F.GRUPOPRODUTO, g.latitude, g.longitude
                                              FROM LOJAPEDIDO A
                                                    JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                                                    JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                                                    JOIN PRODUTOGRIFE D ON C.GRIFE = D.GRIFE
                                                    JOIN COLECAO E ON C.COLECAO = E.COLECAO
                                                    JOIN PRODUTOGRUPO F ON C.GRUPO = F.GRUPOPRODUTO
                                                    JOIN FILIAL G ON A.CODFILIALORIGEM = G.CLIFOR
                                        where a.Cancelado = 0 and a.DigitacaoEncerrada = 1 and a.TipoPedido in({0} , {1}) and b.Cancelado =0
                                        and a.Data >= '{2}' and  a.data <= '{3}'
                                        group by g.Filial, upper(g.Regiao),  g.Endereco, g.Uf,  D.GRIFE, E.DescColecao, F.GRUPOPRODUTO, g.latitude, g.longitude, b.PrecoLiquido",
                                        (int)eTipoPedido.PreVenda, (int)eTipoPedido.ECommerce,
                                        DateUtils.FormatStartDate(dataIni), DateUtils.FormatEndDate(dataFim));

            var ret = QueryExecuter.Execute<PedidoTotalVenda>(this.credential, cSQL);

            return ret;
        }

        /// <summary>
        /// Today's order totals per branch in half-hour slots labelled by their start, such as
        /// '14:00' and '14:30', ordered by that text.
        /// </summary>
        public List<PedidoTotalVenda> GetVendasTempoReal()
        {
            var dataFim = DateTime.Today;

            // CONVERT style 114 gives hh:mi:ss:mmm; keeping 4 characters and adding '0' truncates
            // minutes to tens, so 14:47 becomes '14:40'. The first half keeps tens 00, 10 and 20
            // and labels them hour+'00'; the second keeps 30, 40 and 50 and labels them hour+'30',
            // so 14:47 lands in '14:30'. Sums use the header's VALORTOTAL, and only uncancelled
            // DigitacaoEncerrada orders of type PreVenda or ECommerce count.
            string cSQL = string.Format(@"select Total, Hora, Filial from (
                                        SELECT SUM(VALORTOTAL) TOTAL, left(data,3)+'00' hora, Filial
                                            FROM (select valortotal, LEFT(LEFT(CONVERT(VARCHAR(20),DATA,  114),4)+'0',5) data, filial.Filial from lojapedido 
			                                        join Filial on lojapedido.CodFilialOrigem = filial.Clifor
                                                    where data between '{0}' and '{1}'  and Cancelado = 0 and DigitacaoEncerrada = 1 
				                                        and (TipoPedido = {2} or TipoPedido = {3})) tbl
                                            WHERE data LIKE '%:00' OR data LIKE '%:10' OR data LIKE '%:20'
                                            GROUP BY left(data,3)+'00', Filial
                                        union all
                                        SELECT SUM(VALORTOTAL) TOTAL, left(data,3)+'30', filial
                                            FROM (select valortotal, LEFT(LEFT(CONVERT(VARCHAR(20),DATA,  114),4)+'0',5) data, filial.Filial from lojapedido 
			                                        join Filial on lojapedido.CodFilialOrigem = filial.Clifor
                                                    where data between '{0}' and '{1}'  and Cancelado = 0 and DigitacaoEncerrada = 1 and TipoPedido in({2} , {3})) tbl
                                            WHERE data LIKE '%:30' OR data LIKE '%:40' OR data LIKE '%:50'
                                            GROUP BY left(data,3)+'30', Filial
                                            )tbl order by hora", DateUtils.FormatStartDate(dataFim), DateUtils.FormatEndDate(dataFim),
                                            (int)eTipoPedido.PreVenda, (int)eTipoPedido.ECommerce);

            using (model.ModelDataContext cView = new model.ModelDataContext(this.credential))
            {
                return cView.ExecuteQuery<PedidoTotalVenda>(cSQL).ToList();
            }
        }

        /// <summary>
        /// Twelve UNION ALL branches, each summing sold lines (quantity above 0) per FILIAL, GRIFE,
        /// DescColecao and GRUPOPRODUTO. Every branch starts its window twelve months before now
        /// and ends it k months before now, for k from 11 down to 0, and is labelled with that end
        /// date. Each row is therefore a running total from the same start, not the sales of one
        /// month. Example: the branch labelled now minus 10 months covers months -12 to -10.
        /// </summary>
        public List<PedidoTotalVenda> GetVendasEvolucaoVendas()
        {

            // The outer query groups by the label date and names it by MONTH(x.DATA), and ISNULL
            // turns a missing sum into 0. GETDATE() is the database server's clock, not the
            // caller's.
            string cSQL = string.Format(@"
                                select isnull(SUM(x.Total), 0) as Total,  
                                    CASE WHEN MONTH(x.DATA) = 1 THEN 'Jan'
                                     WHEN MONTH(x.DATA) = 2 THEN 'Fev'
                                     WHEN MONTH(x.DATA) = 3 THEN 'Mar'
                                     WHEN MONTH(x.DATA) = 4 THEN 'Abr'
                                     WHEN MONTH(x.DATA) = 5 THEN 'Mai'
                                     WHEN MONTH(x.DATA) = 6 THEN 'Jun'
                                     WHEN MONTH(x.DATA) = 7 THEN 'Jul'
                                     WHEN MONTH(x.DATA) = 8 THEN 'Ago'
                                     WHEN MONTH(x.DATA) = 9 THEN 'Set'
                                     WHEN MONTH(x.DATA) = 10 THEN 'Out'
                                     WHEN MONTH(x.DATA) = 11 THEN 'Nov'
                                     WHEN MONTH(x.DATA) = 12 THEN 'Dez' END NOMEMES,
                                     x.Colecao, x.Filial, x.Grife, x.GrupoProduto
 from(
select sum(case when b.Qtde > 0 then b.PrecoLiquido * b.Qtde else 0 end) as Total,
	   G.FILIAL, D.GRIFE, E.DescColecao as Colecao, F.GRUPOPRODUTO, dateadd(m, -11, getdate()) AS data   
	   FROM LOJAPEDIDO A
                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                            JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                            JOIN PRODUTOGRIFE D ON C.GRIFE = D.GRIFE
                            JOIN COLECAO E ON C.COLECAO = E.COLECAO
                            JOIN PRODUTOGRUPO F ON C.GRUPO = F.GRUPOPRODUTO
                            JOIN FILIAL G ON A.CODFILIALORIGEM = G.CLIFOR

where B.Cancelado = 0 AND A.Cancelado = 0 and DigitacaoEncerrada = 1 and TipoPedido in({0} , {1})
AND DATA BETWEEN dateadd(m, -12, getdate()) and dateadd(m, -11, getdate())
GROUP BY    G.FILIAL, D.GRIFE, E.DescColecao , F.GRUPOPRODUTO 
UNION ALL 

select sum(case when b.Qtde > 0 then b.PrecoLiquido * b.Qtde else 0 end) as Total,
	   G.FILIAL, D.GRIFE, E.DescColecao as Colecao, F.GRUPOPRODUTO, dateadd(m, -10, getdate()) AS data   
	   FROM LOJAPEDIDO A
                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                            JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                            JOIN PRODUTOGRIFE D ON C.GRIFE = D.GRIFE
                            JOIN COLECAO E ON C.COLECAO = E.COLECAO
                            JOIN PRODUTOGRUPO F ON C.GRUPO = F.GRUPOPRODUTO
                            JOIN FILIAL G ON A.CODFILIALORIGEM = G.CLIFOR

where B.Cancelado = 0 AND A.Cancelado = 0 and DigitacaoEncerrada = 1 and TipoPedido in({0} , {1})
AND DATA BETWEEN dateadd(m, -12, getdate()) and dateadd(m, -10, getdate())
GROUP BY    G.FILIAL, D.GRIFE, E.DescColecao , F.GRUPOPRODUTO 
UNION ALL 

select sum(case when b.Qtde > 0 then b.PrecoLiquido * b.Qtde else 0 end) as Total,
	   G.FILIAL, D.GRIFE, E.DescColecao as Colecao, F.GRUPOPRODUTO, dateadd(m, -9, getdate()) AS data   
	   FROM LOJAPEDIDO A
                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                            JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                            JOIN PRODUTOGRIFE D ON C.GRIFE = D.GRIFE
                            JOIN COLECAO E ON C.COLECAO = E.COLECAO
                            JOIN PRODUTOGRUPO F ON C.GRUPO = F.GRUPOPRODUTO
                            JOIN FILIAL G ON A.CODFILIALORIGEM = G.CLIFOR

where B.Cancelado = 0 AND A.Cancelado = 0 and DigitacaoEncerrada = 1 and TipoPedido in({0} , {1})
AND DATA BETWEEN dateadd(m, -12, getdate()) and dateadd(m, -9, getdate())
GROUP BY    G.FILIAL, D.GRIFE, E.DescColecao , F.GRUPOPRODUTO 
UNION ALL 

select sum(case when b.Qtde > 0 then b.PrecoLiquido * b.Qtde else 0 end) as Total,
	   G.FILIAL, D.GRIFE, E.DescColecao as Colecao, F.GRUPOPRODUTO, dateadd(m, -8, getdate()) AS data   
	   FROM LOJAPEDIDO A
                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                            JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                            JOIN PRODUTOGRIFE D ON C.GRIFE = D.GRIFE
                            JOIN COLECAO E ON C.COLECAO = E.COLECAO
                            JOIN PRODUTOGRUPO F ON C.GRUPO = F.GRUPOPRODUTO
                            JOIN FILIAL G ON A.CODFILIALORIGEM = G.CLIFOR

where B.Cancelado = 0 AND A.Cancelado = 0 and DigitacaoEncerrada = 1 and TipoPedido in({0} , {1})
AND DATA BETWEEN dateadd(m, -12, getdate()) and dateadd(m, -8, getdate())
GROUP BY    G.FILIAL, D.GRIFE, E.DescColecao , F.GRUPOPRODUTO 
UNION ALL 

select sum(case when b.Qtde > 0 then b.PrecoLiquido * b.Qtde else 0 end) as Total,
	   G.FILIAL, D.GRIFE, E.DescColecao as Colecao, F.GRUPOPRODUTO, dateadd(m, -7, getdate()) AS data   
	   FROM LOJAPEDIDO A
                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                            JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                            JOIN PRODUTOGRIFE D ON C.GRIFE = D.GRIFE
                            JOIN COLECAO E ON C.COLECAO = E.COLECAO
                            JOIN PRODUTOGRUPO F ON C.GRUPO = F.GRUPOPRODUTO
                            JOIN FILIAL G ON A.CODFILIALORIGEM = G.CLIFOR

where B.Cancelado = 0 AND A.Cancelado = 0 and DigitacaoEncerrada = 1 and TipoPedido in({0} , {1})
AND DATA BETWEEN dateadd(m, -12, getdate()) and dateadd(m, -7, getdate())
GROUP BY    G.FILIAL, D.GRIFE, E.DescColecao , F.GRUPOPRODUTO 
UNION ALL 

select sum(case when b.Qtde > 0 then b.PrecoLiquido * b.Qtde else 0 end) as Total,
	   G.FILIAL,D.GRIFE, E.DescColecao as Colecao, F.GRUPOPRODUTO, dateadd(m, -6, getdate()) AS data   
	   FROM LOJAPEDIDO A
                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                            JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                            JOIN PRODUTOGRIFE D ON C.GRIFE = D.GRIFE
                            JOIN COLECAO E ON C.COLECAO = E.COLECAO
                            JOIN PRODUTOGRUPO F ON C.GRUPO = F.GRUPOPRODUTO
                            JOIN FILIAL G ON A.CODFILIALORIGEM = G.CLIFOR

where B.Cancelado = 0 AND A.Cancelado = 0 and DigitacaoEncerrada = 1 and TipoPedido in({0} , {1})
AND DATA BETWEEN dateadd(m, -12, getdate()) and dateadd(m, -6, getdate())
GROUP BY    G.FILIAL, D.GRIFE, E.DescColecao , F.GRUPOPRODUTO 
UNION ALL 

select sum(case when b.Qtde > 0 then b.PrecoLiquido * b.Qtde else 0 end) as Total,
	   G.FILIAL,D.GRIFE, E.DescColecao as Colecao, F.GRUPOPRODUTO, dateadd(m, -5, getdate()) AS data   
	   FROM LOJAPEDIDO A
                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                            JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                            JOIN PRODUTOGRIFE D ON C.GRIFE = D.GRIFE
                            JOIN COLECAO E ON C.COLECAO = E.COLECAO
                            JOIN PRODUTOGRUPO F ON C.GRUPO = F.GRUPOPRODUTO
                            JOIN FILIAL G ON A.CODFILIALORIGEM = G.CLIFOR

where B.Cancelado = 0 AND A.Cancelado = 0 and DigitacaoEncerrada = 1 and TipoPedido in({0} , {1})
AND DATA BETWEEN dateadd(m, -12, getdate()) and dateadd(m, -5, getdate())
GROUP BY    G.FILIAL, D.GRIFE, E.DescColecao , F.GRUPOPRODUTO 
UNION ALL 

select sum(case when b.Qtde > 0 then b.PrecoLiquido * b.Qtde else 0 end) as Total,
	   G.FILIAL,D.GRIFE, E.DescColecao as Colecao, F.GRUPOPRODUTO, dateadd(m, -4, getdate()) AS data   
	   FROM LOJAPEDIDO A
                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                            JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                            JOIN PRODUTOGRIFE D ON C.GRIFE = D.GRIFE
                            JOIN COLECAO E ON C.COLECAO = E.COLECAO
                            JOIN PRODUTOGRUPO F ON C.GRUPO = F.GRUPOPRODUTO
                            JOIN FILIAL G ON A.CODFILIALORIGEM = G.CLIFOR

where B.Cancelado = 0 AND A.Cancelado = 0 and DigitacaoEncerrada = 1 and TipoPedido in({0} , {1})
AND DATA BETWEEN dateadd(m, -12, getdate()) and dateadd(m, -4, getdate())
GROUP BY    G.FILIAL, D.GRIFE, E.DescColecao , F.GRUPOPRODUTO 
UNION ALL 

select sum(case when b.Qtde > 0 then b.PrecoLiquido * b.Qtde else 0 end) as Total,
	   G.FILIAL,D.GRIFE, E.DescColecao as Colecao, F.GRUPOPRODUTO, dateadd(m, -3, getdate()) AS data   
	   FROM LOJAPEDIDO A
                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                            JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                            JOIN PRODUTOGRIFE D ON C.GRIFE = D.GRIFE
                            JOIN COLECAO E ON C.COLECAO = E.COLECAO
                            JOIN PRODUTOGRUPO F ON C.GRUPO = F.GRUPOPRODUTO
                            JOIN FILIAL G ON A.CODFILIALORIGEM = G.CLIFOR

where B.Cancelado = 0 AND A.Cancelado = 0 and DigitacaoEncerrada = 1 and TipoPedido in({0} , {1})
AND DATA BETWEEN dateadd(m, -12, getdate()) and dateadd(m, -3, getdate())
GROUP BY    G.FILIAL, D.GRIFE, E.DescColecao , F.GRUPOPRODUTO 
UNION ALL 

select sum(case when b.Qtde > 0 then b.PrecoLiquido * b.Qtde else 0 end) as Total,
	   G.FILIAL,D.GRIFE, E.DescColecao as Colecao, F.GRUPOPRODUTO, dateadd(m, -2, getdate()) AS data   
	   FROM LOJAPEDIDO A
                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                            JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                            JOIN PRODUTOGRIFE D ON C.GRIFE = D.GRIFE
                            JOIN COLECAO E ON C.COLECAO = E.COLECAO
                            JOIN PRODUTOGRUPO F ON C.GRUPO = F.GRUPOPRODUTO
                            JOIN FILIAL G ON A.CODFILIALORIGEM = G.CLIFOR

where B.Cancelado = 0 AND A.Cancelado = 0 and DigitacaoEncerrada = 1 and TipoPedido in({0} , {1})
AND DATA BETWEEN dateadd(m, -12, getdate()) and dateadd(m, -2, getdate())
GROUP BY    G.FILIAL, D.GRIFE, E.DescColecao , F.GRUPOPRODUTO 
UNION ALL 

select sum(case when b.Qtde > 0 then b.PrecoLiquido * b.Qtde else 0 end) as Total,
	   G.FILIAL,D.GRIFE, E.DescColecao as Colecao, F.GRUPOPRODUTO, dateadd(m, -1, getdate()) AS data   
	   FROM LOJAPEDIDO A
                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                            JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                            JOIN PRODUTOGRIFE D ON C.GRIFE = D.GRIFE
                            JOIN COLECAO E ON C.COLECAO = E.COLECAO
                            JOIN PRODUTOGRUPO F ON C.GRUPO = F.GRUPOPRODUTO
                            JOIN FILIAL G ON A.CODFILIALORIGEM = G.CLIFOR

where B.Cancelado = 0 AND A.Cancelado = 0 and DigitacaoEncerrada = 1 and TipoPedido in({0} , {1})
AND DATA BETWEEN dateadd(m, -12, getdate()) and dateadd(m, -1, getdate())
GROUP BY    G.FILIAL, D.GRIFE, E.DescColecao , F.GRUPOPRODUTO 
UNION ALL 

select sum(case when b.Qtde > 0 then b.PrecoLiquido * b.Qtde else 0 end) as Total,
	   G.FILIAL,D.GRIFE, E.DescColecao as Colecao, F.GRUPOPRODUTO,  getdate() AS data   
	   FROM LOJAPEDIDO A
                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                            JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                            JOIN PRODUTOGRIFE D ON C.GRIFE = D.GRIFE
                            JOIN COLECAO E ON C.COLECAO = E.COLECAO
                            JOIN PRODUTOGRUPO F ON C.GRUPO = F.GRUPOPRODUTO
                            JOIN FILIAL G ON A.CODFILIALORIGEM = G.CLIFOR

where B.Cancelado = 0 AND A.Cancelado = 0 and DigitacaoEncerrada = 1 and TipoPedido in({0} , {1})
AND DATA BETWEEN dateadd(m, -12, getdate()) and getdate()
GROUP BY    G.FILIAL, D.GRIFE, E.DescColecao , F.GRUPOPRODUTO 

) 
 as x group by x.DATA,    x.Colecao, x.Filial, x.Grife, x.GrupoProduto
order by x.DATA
", (short)eTipoPedido.PreVenda, (short)eTipoPedido.ECommerce);

            var ret = QueryExecuter.Execute<PedidoTotalVenda>(credential, cSQL);

            return ret;
        }

        /// <summary>
        /// Sums per month from the first day of the month one year back, grouped by MONTH only, so
        /// that month appears both a year ago and now, and both fall into one row. To get the start
        /// date on the 15th, DATEADD gives the 15th of the same month a year earlier at midnight,
        /// and subtracting DAY-1, that is 14 days, gives its 1st.
        /// </summary>
        public List<PedidoTotalVenda> GetVendasMensalUltAno()
        {

            // Each item line adds its own value. There is no cancel or type filter.
            string cSQL = string.Format(@"SELECT SUM(B.PRECOLIQUIDO * B.QTDE) TOTAL, 
                                CASE WHEN MONTH(DATA) = 1 THEN 'Jan'
                                     WHEN MONTH(DATA) = 2 THEN 'Fev'
                                     WHEN MONTH(DATA) = 3 THEN 'Mar'
                                     WHEN MONTH(DATA) = 4 THEN 'Abr'
                                     WHEN MONTH(DATA) = 5 THEN 'Mai'
                                     WHEN MONTH(DATA) = 6 THEN 'Jun'
                                     WHEN MONTH(DATA) = 7 THEN 'Jul'
                                     WHEN MONTH(DATA) = 8 THEN 'Ago'
                                     WHEN MONTH(DATA) = 9 THEN 'Set'
                                     WHEN MONTH(DATA) = 10 THEN 'Out'
                                     WHEN MONTH(DATA) = 11 THEN 'Nov'
                                     WHEN MONTH(DATA) = 12 THEN 'Dez' END NOMEMES,
                                    NUMMES = MONTH(DATA),
                                G.FILIAL, D.GRIFE, E.DescColecao as Colecao, F.GRUPOPRODUTO
                            FROM LOJAPEDIDO A (nolock)
                            JOIN LOJAPEDIDOPRODUTO B (nolock) ON A.ID = B.LOJAPEDIDO
                            JOIN PRODUTO C (nolock) ON B.PRODUTO = C.PRODUTO
                            JOIN PRODUTOGRIFE D (nolock) ON C.GRIFE = D.GRIFE
                            JOIN COLECAO E (nolock) ON C.COLECAO = E.COLECAO
                            JOIN PRODUTOGRUPO F (nolock) ON C.GRUPO = F.GRUPOPRODUTO
                            JOIN FILIAL G (nolock) ON A.CODFILIALORIGEM = G.CLIFOR
                            WHERE DATA >= DATEADD(DAY, -DAY(DATEADD(YEAR, -1, GETDATE()))+1, DATEADD(YEAR, -1, convert(varchar(10), GETDATE(),120)))
                            GROUP BY MONTH(DATA), G.FILIAL, D.GRIFE, E.DescColecao, F.GRUPOPRODUTO
                            ORDER BY MONTH(DATA)");

            // The sorted list is passed to DateUtils.OrdenarMes with the property name
            // 'NumeroMes', and its result is returned.
            var ret = QueryExecuter.Execute<PedidoTotalVenda>(credential, cSQL).OrderBy(a => a.Hora).ToList();

            return DateUtils.OrdenarMes(ret, "NumeroMes");
        }

        /// <summary>
        /// Returns one list per calendar year, oldest first, from NumeroAnos years back up to the
        /// current year. Example: NumeroAnos 2 runs three queries, for two years ago, last year and
        /// this year. Years with no rows are left out, so a list's position does not tell its year;
        /// read the year from its rows. A negative NumeroAnos runs no query and gives an empty
        /// list.
        /// </summary>
        public List<List<PedidoTotalVenda>> GetEvolucaoVendasAno(int NumeroAnos)
        {
            List<List<PedidoTotalVenda>> retLst = new List<List<PedidoTotalVenda>>();

            for (int i = NumeroAnos; i >= 0; i--)
            {

                // Each range is a full calendar year, 1 January to 31 December, so the current
                // year also covers its days still to come.
                DateTime dtIniAno = new DateTime(DateTime.Today.Year - i, 1, 1);
                DateTime dtFimAno = i == 0 ? new DateTime(DateTime.Today.Year , 12, 31) : new DateTime(DateTime.Today.Year - i, 12, 31);

                // Each item line adds its own value.
                string cSQL = string.Format(@"SELECT SUM(B.PRECOLIQUIDO * B.QTDE) TOTAL, 
                                CASE WHEN MONTH(DATA) = 1 THEN 'Jan'
                                     WHEN MONTH(DATA) = 2 THEN 'Fev'
                                     WHEN MONTH(DATA) = 3 THEN 'Mar'
                                     WHEN MONTH(DATA) = 4 THEN 'Abr'
                                     WHEN MONTH(DATA) = 5 THEN 'Mai'
                                     WHEN MONTH(DATA) = 6 THEN 'Jun'
                                     WHEN MONTH(DATA) = 7 THEN 'Jul'
                                     WHEN MONTH(DATA) = 8 THEN 'Ago'
                                     WHEN MONTH(DATA) = 9 THEN 'Set'
                                     WHEN MONTH(DATA) = 10 THEN 'Out'
                                     WHEN MONTH(DATA) = 11 THEN 'Nov'
                                     WHEN MONTH(DATA) = 12 THEN 'Dez' END NOMEMES,
                                    NUMMES = MONTH(DATA),
                                    ANO = YEAR(DATA)
                            FROM LOJAPEDIDO A (nolock)
                            JOIN LOJAPEDIDOPRODUTO B (nolock) ON A.ID = B.LOJAPEDIDO
                            JOIN PRODUTO C (nolock) ON B.PRODUTO = C.PRODUTO
                            JOIN PRODUTOGRIFE D (nolock) ON C.GRIFE = D.GRIFE
                            JOIN COLECAO E (nolock) ON C.COLECAO = E.COLECAO
                            JOIN PRODUTOGRUPO F (nolock) ON C.GRUPO = F.GRUPOPRODUTO
                            JOIN FILIAL G (nolock) ON A.CODFILIALORIGEM = G.CLIFOR
                            WHERE DATA between '{0}' and '{1}'
                            GROUP BY MONTH(DATA), YEAR(DATA)
                            ORDER BY MONTH(DATA)", DateUtils.FormatStartDate(dtIniAno), DateUtils.FormatEndDate(dtFimAno));

                var ret = QueryExecuter.Execute<PedidoTotalVenda>(credential, cSQL).OrderBy(a => a.Hora).ToList();

                if (ret.Any())
                    retLst.Add(ret);
            }        

            return retLst;
        }

        /// <summary>
        /// Sums for the last seven days. GETDATE()-7 subtracts seven days from the current server
        /// time, so the first day counts only from the current time of day onward. Rows are grouped
        /// by the full DATA value, so each distinct timestamp is its own row. They are ordered by
        /// day of month, so across a month boundary day 1 sorts before day 30. NomeDia depends on
        /// the server's language setting.
        /// </summary>
        public List<PedidoTotalVenda> GetVendasUltDias()
        {

            // The inner sum adds the value of each item line.
            string cSQL = string.Format(@"SELECT SUM(VALOR) Total, DATENAME(DW,DATA) NomeDia, Dia, FILIAL, GRIFE, COLECAO, GRUPO  FROM (
	                            SELECT SUM(B.PRECOLIQUIDO * B.QTDE) VALOR, DATA, DAY(DATA) DIA, D.filial, C.GRIFE, E.DESCCOLECAO COLECAO, C.GRUPO
		                            FROM LOJAPEDIDO A
		                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
		                            JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
		                            JOIN FILIAL D ON A.CODFILIALORIGEM = D.CLIFOR
		                            JOIN COLECAO E ON C.COLECAO = E.COLECAO
		                            JOIN PRODUTOGRUPO F ON F.GRUPOPRODUTO = C.GRUPO
	                            WHERE DATA >= GETDATE()-7 GROUP BY DATA, D.filial, C.GRIFE, E.DESCCOLECAO, C.GRUPO) TBL
                            GROUP BY DATA,DIA, FILIAL, GRIFE, COLECAO, GRUPO
                            ORDER BY DIA");

            var ret = QueryExecuter.Execute<PedidoTotalVenda>(credential, cSQL);


            return ret;

        }

        /// <summary>
        /// Totals per week number for the current week and the four before it, in the current
        /// year. Early in January the range only reaches back to week 1.
        /// </summary>
        public List<PedidoTotalVenda> GetVendasUltSemanas()
        {

            // DATEPART(WEEK) numbers weeks from 1 at the start of the year and depends on the
            // server's DATEFIRST setting, so the week boundaries follow the database rather than
            // the caller.
            string cSQL = string.Format(@"SELECT SUM(B.PRECOLIQUIDO * B.QTDE) Total, DATEPART(WEEK,DATA) Semana, D.filial, C.GRIFE, E.DESCCOLECAO Colecao, C.GRUPO GrupoProduto
                                FROM LOJAPEDIDO a
                                JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                                JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                                JOIN FILIAL D ON A.CODFILIALORIGEM = D.CLIFOR
                                JOIN COLECAO E ON C.COLECAO = E.COLECAO
                                JOIN PRODUTOGRUPO F ON F.GRUPOPRODUTO = C.GRUPO
                                        WHERE DATEPART(WEEK,DATA) BETWEEN DATEPART(WEEK, GETDATE()) -4 AND DATEPART(WEEK, GETDATE()) AND YEAR(DATA) = YEAR(GETDATE())
                                GROUP BY DATEPART(WEEK,DATA), D.filial, C.GRIFE, E.DESCCOLECAO, C.GRUPO");

            var ret = QueryExecuter.Execute<PedidoTotalVenda>(credential, cSQL);

            return ret;
        }

        /// <summary>
        /// Compares the header ValorTotal from 1 January to now in the current year with the same
        /// span of the previous year, keyed by the year as text. There is no cancel or type filter.
        /// Each half groups by YEAR within a single year, so the two keys never collide. A year
        /// with no orders gives no key, unlike GetVendasMTD, which fills missing keys with zero.
        /// </summary>
        public Dictionary<string, decimal> GetVendasYTD()
        {
            DateTime dtIniAno = new DateTime(DateTime.Today.Year, 1, 1);
            // Builds the same day last year from 1 January by adding Month-1 months and Day-1
            // days. On the 29th of March that is 1 January plus 2 months, giving 1 March, plus 28
            // days, giving 29 March of last year. On 29 February it gives 1 March when last year
            // had no 29 February.
            DateTime dtFimUltAno = new DateTime(DateTime.Today.Year - 1, 1, 1).AddMonths(DateTime.Today.Month - 1).AddDays(DateTime.Today.Day - 1);

            string cSQL = @"SELECT cast(YEAR(DATA) as varchar(4)) [Key], SUM(VALORTOTAL) Value FROM LOJAPEDIDO WHERE DATA BETWEEN '{0}' AND '{1}' group by YEAR(DATA)
                                UNION ALL
                             SELECT cast(YEAR(DATA) as varchar(4)) [Key], SUM(VALORTOTAL) Value FROM LOJAPEDIDO WHERE DATA BETWEEN '{2}' AND '{3}' group by YEAR(DATA)";
            cSQL = string.Format(cSQL, DateUtils.FormatStartDate(dtIniAno), DateUtils.FormatEndDate(DateTime.Now), DateUtils.FormatStartDate(new DateTime(DateTime.Today.Year - 1, 1, 1)),
                                        DateUtils.FormatEndDate(dtFimUltAno));

            var ret = QueryExecuter.Execute<KeyValue<string, decimal>>(credential, cSQL).ToDictionary(a => a.Key, a => a.Value);

            return ret;
        }

        /// <summary>
        /// Compares this month so far with the same month of last year up to the same day, using
        /// the header ValorTotal with no cancel or type filter.
        /// </summary>
        public Dictionary<string, decimal> GetVendasMTD()
        {
            // Today.AddDays(-Day) is the last day of the previous month, so adding 1 gives the 1st
            // of this month; on the 15th, that is 15 days back and then one forward.
            DateTime dtini1 = DateTime.Today.AddDays(-DateTime.Today.Day).AddDays(1);
            DateTime dtini2 = new DateTime(DateTime.Today.Year - 1, DateTime.Today.Month, 1);
            // AddYears turns 29 February into 28 February of the previous year.
            DateTime dtfimultano = DateTime.Today.AddYears(-1);

            string cSQL = @"SELECT cast(YEAR(DATA) as varchar(4)) [Key], SUM(VALORTOTAL) Value FROM LOJAPEDIDO WHERE DATA BETWEEN '{0}' AND '{1}' group by cast(YEAR(DATA) as varchar(4))
                                UNION ALL
                             SELECT cast(YEAR(DATA) as varchar(4)) [Key], SUM(VALORTOTAL) Value FROM LOJAPEDIDO WHERE DATA BETWEEN '{2}' AND '{3}' group by cast(YEAR(DATA) as varchar(4))";
            cSQL = string.Format(cSQL, DateUtils.FormatStartDate(dtini1), DateUtils.FormatEndDate(DateTime.Now), DateUtils.FormatStartDate(dtini2), DateUtils.FormatEndDate(dtfimultano));

            System.Globalization.DateTimeFormatInfo mfi = new System.Globalization.CultureInfo("pt-BR").DateTimeFormat;

            string mesnome = mfi.GetMonthName(DateTime.Today.Month);

            // Both keys use the current month's name from the pt-BR culture, followed by ' de '
            // and the year, so they differ only in the year.
            var ret = QueryExecuter.Execute<KeyValue<string, decimal>>(credential, cSQL).ToDictionary(a => mesnome + " de " + a.Key, a => a.Value);

            // When nothing is found, both keys are added with zero.
            if (!ret.Any())
            {
                ret.Add(mesnome + " de " + dtini1.Year, 0);
                ret.Add(mesnome + " de " + dtfimultano.Year, 0);
            }
            // With one row, the key for the year that had no orders is added with 0. dtini1.Year
            // is the current year and dtfimultano.Year the previous one, so the dictionary always
            // ends with exactly these two keys.
            if (ret.Count == 1)
            {
                if (!ret.Any(a => a.Key == mesnome + " de " + dtini1.Year))
                    ret.Add(mesnome + " de " + dtini1.Year.ToString(), 0);

                if (!ret.Any(a => a.Key == mesnome + " de " + dtfimultano.Year))
                    ret.Add(mesnome + " de " + dtfimultano.Year.ToString(), 0);
            }
            return ret;
        }

        /// <summary>
        /// Header ValorTotal per branch with address, UF and coordinates, for Data between the
        /// start of dtini and the end of dtfim. There is no cancel or type filter, and a branch
        /// missing from FILIAL drops out of the inner join.
        /// </summary>
        public List<PedidoTotalVenda> GetVendasPeriodo(DateTime dtini, DateTime dtfim)
        {
            string cSQL = string.Format(@"SELECT SUM(VALORTOTAL) total, B.FILIAL, B.ENDERECO, B.UF, b.latitude, b.longitude FROM LOJAPEDIDO A
                                            JOIN FILIAL B ON A.CODFILIALORIGEM = B.CLIFOR
                                            where a.data between '{0}' and '{1}'
                                            GROUP BY B.FILIAL, B.ENDERECO, B.UF, b.latitude, b.longitude", DateUtils.FormatStartDate(dtini), DateUtils.FormatEndDate(dtfim));

            var ret = QueryExecuter.Execute<PedidoTotalVenda>(credential, cSQL);

            return ret;
        }

        /// <summary>
        /// As in GetVendasPorRegiao, each row is a single PrecoLiquido times its summed Qtde, since
        /// the price is grouped on. SubGrupoProduto is the fixed text 'subgrupo' in every row, and
        /// the SQL after each -- is a comment to the database.
        /// </summary>
        public List<PedidoTotalVenda> GetVendasSubGrupo(DateTime dataIni, DateTime dataFim)
        {
            string cSQL = string.Format(@"SELECT b.PrecoLiquido  * SUM(Qtde) TOTAL, 
                                                H.FILIAL, D.GRIFE, E.DescCOLECAO COLECAO, F.GRUPOPRODUTO, 'subgrupo' as SubGrupoProduto --G.SubGrupo as SubGrupoProduto
                                            FROM LOJAPEDIDO A
                                                JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                                                JOIN PRODUTO C ON B.PRODUTO = C.PRODUTO
                                                JOIN PRODUTOGRIFE D ON C.GRIFE = D.GRIFE
                                                JOIN COLECAO E ON C.COLECAO = E.COLECAO
                                                JOIN PRODUTOGRUPO F ON C.GRUPO = F.GRUPOPRODUTO
                                                --JOIN PRODUTOSUBGRUPO G ON G.GRUPOPRODUTOID = F.ID
	                                            JOIN FILIAL H ON A.CODFILIALORIGEM = H.CLIFOR
                                            WHERE   a.data between '{0}' and '{1}'  
	                                            and a.Cancelado = 0 and a.DigitacaoEncerrada = 1 and TipoPedido in({2} , {3}) and b.Cancelado = 0
                                            GROUP BY b.PrecoLiquido, H.FILIAL, D.GRIFE, E.DescCOLECAO, F.GRUPOPRODUTO--, G.SubGrupo", DateUtils.FormatStartDate(dataIni),
                                                DateUtils.FormatEndDate(dataFim), (int)eTipoPedido.PreVenda, (int)eTipoPedido.ECommerce);

            var ret = QueryExecuter.Execute<PedidoTotalVenda>(credential, cSQL);

            return ret;

        }

        /// <summary>
        /// Expects a month, a slash, then a year, such as '3/' followed by a four-digit year, and
        /// reports that month through GetVendasPeriodo. Null or '' gives an empty list; any other
        /// text without exactly one slash throws the Exception with the Portuguese message.
        /// </summary>
        public List<PedidoTotalVenda> GetVendasAnoMes(string anomes)
        {

            if (String.IsNullOrEmpty(anomes))
                return new List<PedidoTotalVenda>();

            var param = anomes.Split('/');

            if (param.Count() != 2)
                throw new Exception("Ano e mês informados são inválidos!");

            // Int32.Parse throws FormatException for non-digits, and new DateTime throws
            // ArgumentOutOfRangeException for a month outside 1 to 12.
            string mes = anomes.Split('/').First();
            string ano = anomes.Split('/')[1];

            DateTime dataini = new DateTime(Int32.Parse(ano), Int32.Parse(mes), 1);
            // One month forward then one day back gives the month's last day: for February that is
            // the 28th or, in a leap year, the 29th.
            DateTime datafim = dataini.AddMonths(1).AddDays(-1);

            return GetVendasPeriodo(dataini, datafim);
        }

        /// <summary>
        /// Totals per branch, store chain, line and product group. A missing line shows as 'NAO
        /// INFORMADO'. Each item line adds its own value.
        /// </summary>
        public List<PedidoTotalVenda> GetVendasRedeLoja(DateTime DataIni, DateTime DataFim)
        {
            // FILIAL is joined to REDELOJA through RedeLojas, so a branch with no matching rede is
            // dropped. Grouping is by the raw LINHA, so all null lines form one group. No cancel
            // or type filter applies.
            string cSQL = String.Format(@"SELECT C.FILIAL, e.descricao as RedeLoja, SUM(B.PRECOLIQUIDO * B.QTDE) Total, 
                                                  ISNULL(D.LINHA, 'NAO INFORMADO') LINHA,
                                                  D.GRUPO as GrupoProduto FROM LOJAPEDIDO A
                                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                                            JOIN FILIAL C ON A.CODFILIALORIGEM = C.CLIFOR
                                            JOIN PRODUTO D ON B.PRODUTO = D.PRODUTO
                                            JOIN REDELOJA E ON C.RedeLojas = e.rede
                                           where a.Data between '{0}' and '{1}'
                                           GROUP BY C.FILIAL, e.descricao, D.LINHA, D.GRUPO", DateUtils.FormatStartDate(DataIni),
                                                                DateUtils.FormatEndDate(DataFim));

            var lstPedTotalVenda = QueryExecuter.Execute<PedidoTotalVenda>(credential, cSQL);

            return lstPedTotalVenda;
        }

        /// <summary>
        /// Sets this year beside the same span of last year. The first part covers 1 January of
        /// last year to today's date last year and fills TotalAno1; the second covers 1 January to
        /// today and fills TotalAno2, and each leaves the other column 0. The rows are not merged,
        /// so one branch, rede, LINHA and GRUPO can appear twice, once per Ano, and a caller must
        /// add them up. AddYears(-1) on 29 February gives 28 February.
        /// </summary>
        public List<RedeFilialAno> GetVendasRedeLojaComparativo()
        {
            string cSQL = String.Format(@"SELECT C.FILIAL, e.descricao as RedeLoja, SUM(B.PRECOLIQUIDO * B.QTDE) TotalAno1, 0 TotalAno2,
                                  ISNULL(D.LINHA, 'NAO INFORMADO') LINHA,
                                  D.GRUPO as GrupoProduto, cast(year(a.data) as char(4)) as Ano FROM LOJAPEDIDO A
                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                            JOIN FILIAL C ON A.CODFILIALORIGEM = C.CLIFOR
                            JOIN PRODUTO D ON B.PRODUTO = D.PRODUTO
                            JOIN REDELOJA E ON C.RedeLojas = e.rede
                            where a.Data between '{0}' and '{1}'
                            GROUP BY C.FILIAL, e.descricao, D.LINHA, D.GRUPO, year(a.data)

                            union all

                            SELECT C.FILIAL, e.descricao as RedeLoja, 0 TotalAno1, SUM(B.PRECOLIQUIDO * B.QTDE) TotalAno2,
                                  ISNULL(D.LINHA, 'NAO INFORMADO') LINHA,
                                  D.GRUPO as GrupoProduto, cast(year(a.data) as char(4)) as Ano FROM LOJAPEDIDO A
                            JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
                            JOIN FILIAL C ON A.CODFILIALORIGEM = C.CLIFOR
                            JOIN PRODUTO D ON B.PRODUTO = D.PRODUTO
                            JOIN REDELOJA E ON C.RedeLojas = e.rede
                            where a.Data between '{2}' and '{3}'
                            GROUP BY C.FILIAL, e.descricao, D.LINHA, D.GRUPO, year(a.data)", DateUtils.FormatStartDate(new DateTime(DateTime.Today.Year - 1, 1, 1)),
                                                                DateUtils.FormatEndDate(DateTime.Today.AddYears(-1)),
                                                                DateUtils.FormatStartDate(new DateTime(DateTime.Today.Year, 1, 1)),
                                                                DateUtils.FormatEndDate(DateTime.Today));

            var lstPedTotalVenda = QueryExecuter.Execute<RedeFilialAno>(credential, cSQL);

            return lstPedTotalVenda;
        }
    }


}
