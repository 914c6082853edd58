/*
 * Two-valued outcome code, with Success as 1 and Error as 2.
 */
namespace EvsaVia.biz
{
    public enum ExecutionStatus
    {
        Success = 1,
        Error = 2
    }
}
