/*
 * Binds each Quartz sync job to one record type: a job's constructor picks the Biz class, and
 * Start runs one FacadeGenericBiz pass with the ERP connection string. The jobs keep no shared
 * state here; the web-service client they use is the facade's static one, so their calls go one at
 * a time.
 */
namespace ObreRix.Controller
{
    using System;
    using ObreRix.Biz;
    using ObreRix.Biz.Utils;
    using ObreRix.Model;
    using Quartz;

    /// <summary>A sync job's worker: one record type through FacadeGenericBiz.</summary>
    public abstract class SELROZOQuartzWorker<T> : IDisposable where T : class
    {
        /// <summary>
        /// Set once per job instance; each job constructor makes a new Biz object.
        /// </summary>
        private readonly IGenericBiz<T> biz;

        protected SELROZOQuartzWorker(IGenericBiz<T> biz)
        {
            this.biz = biz;
        }

        public void Start()
        {
            // A new facade for each run; Processar catches and logs the exceptions raised after it
            // reads the table name, so a failed send or query does not reach the scheduler.
            new FacadeGenericBiz<T>(biz, Utils.ConnectionStringERP).Processar();
        }

        public void Dispose()
        {
        }
    }

    public class SELROZOQuartzAdm_Cartao : SELROZOQuartzWorker<IntegrationService.AdministradoraCartao>
    {
        public SELROZOQuartzAdm_Cartao(IJobExecutionContext context) : base(new AdministradoraCartao()) { }
    }

    public class SELROZOQuartzCliente : SELROZOQuartzWorker<IntegrationService.Cliente>
    {
        public SELROZOQuartzCliente(IJobExecutionContext context) : base(new Cliente()) { }
    }

    public class SELROZOQuartzClienteAtacado : SELROZOQuartzWorker<IntegrationService.Cliente>
    {
        /// <summary>
        /// Uses the same Cliente data type as SELROZOQuartzCliente but the ClienteAtacado Biz, so
        /// any difference between the two jobs lies in that Biz's query, table name and send call.
        /// </summary>
        public SELROZOQuartzClienteAtacado(IJobExecutionContext context) : base(new ClienteAtacado()) { }
    }

    public class SELROZOQuartzColecao : SELROZOQuartzWorker<IntegrationService.Colecao>
    {
        public SELROZOQuartzColecao(IJobExecutionContext context) : base(new Colecao()) { }
    }

    public class SELROZOQuartzDadosCancelamento : SELROZOQuartzWorker<IntegrationService.DadosCancelamento>
    {
        public SELROZOQuartzDadosCancelamento(IJobExecutionContext context) : base(new DadosCancelamento()) { }
    }

    public class SELROZOQuartzEstoque : SELROZOQuartzWorker<IntegrationService.Estoque>
    {
        public SELROZOQuartzEstoque(IJobExecutionContext context) : base(new Estoque()) { }
    }

    public class SELROZOQuartzFilial : SELROZOQuartzWorker<IntegrationService.Filial>
    {
        public SELROZOQuartzFilial(IJobExecutionContext context) : base(new Filial()) { }
    }

    public class SELROZOQuartzLojaFormaPagamento : SELROZOQuartzWorker<IntegrationService.LojaFormaPgto>
    {
        public SELROZOQuartzLojaFormaPagamento(IJobExecutionContext context) : base(new LojaFormaPgto()) { }
    }

    public class SELROZOQuartzNotaFiscal : SELROZOQuartzWorker<IntegrationService.LojaNotaFiscal>
    {
        public SELROZOQuartzNotaFiscal(IJobExecutionContext context) : base(new LojaNotaFiscal()) { }
    }
}
