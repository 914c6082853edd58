namespace SELROZOQuartzService.core
{
    using System.Collections.Generic;
    using Quartz;

    /// <summary>
    /// A job of the service: the triggers it wants (null: not scheduled) and its synchronous run.
    /// </summary>
    public interface IJobExtender
    {
        List<SELROZOSimpleTrigger> GetTriggers();

        void Execute(IJobExecutionContext context);
    }

    public enum JOB_INTERNAL_CODE
    {
        ADMCARTAO,
        CLIENTE,
        CLIENTEATACADO,
        COLECAO,
        DADOSCANCELAMENTO,
        ESTOQUE,
        FILIAL,
        LOGCLEANER,
        LOJAFORMAPGTO,
        LOJANOTAFISCAL
    }
}
