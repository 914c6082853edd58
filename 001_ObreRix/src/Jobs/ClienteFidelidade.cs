/*
 * A Quartz job runs the loyalty-customer send on a repeating interval read from the robot
 * configuration. Each run first checks the ERP database version and stops if that check fails.
 * Otherwise it gives the biz class and the ERP connection string to the generic facade, whose
 * Processar does the batch work.
 */
namespace ObreRix.Jobs
{
    using System.Collections.Generic;
    using B2UQuartzService.core;
    using ObreRix.Biz;
    using ObreRix.DAO;
    using ObreRix.IntegrationService;
    using ObreRix.Model;
    using iappsmc.core.logging;
    using ObreRix.Biz.Utils;
    using Quartz;

    /// <summary>
    /// Quartz will not start another run of this job while one is still executing.
    /// </summary>
    [DisallowConcurrentExecution]
    public class ClienteFidelidade : IJobExtender, IJob
    {
        public List<B2USimpleTrigger> GetTriggers()
        {
            return new List<B2USimpleTrigger>
                {
                    new B2USimpleTrigger {IntervalInSeconds = ConfigRobo.GetInstanceUsandoChaveAmbiente().TempoWorkerClienteFidleidadeEmSegundos, RepeatCount = -1}
                };
        }

        public void Execute(IJobExecutionContext context)
        {
            if (!TALLEDEXService.VerificarVersaoAtual(new DAOFactory().ConnectionStringERP))
            {
                return;
            }

            FacadeGenericBiz<IntegrationService.ClienteFidelidade> fachada = new FacadeGenericBiz<IntegrationService.ClienteFidelidade>(new ObreRix.Biz.ClienteFidelidade(), new DAOFactory().ConnectionStringERP);
            fachada.Processar();
        }
    }
}
