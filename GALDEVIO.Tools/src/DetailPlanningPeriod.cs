/*
 * Lists three planning-period choices and holds no logic of its own.
 */
namespace GALDEVIO.Tools
{
    public enum DetailPlanningPeriod
    {
        NoPlanningPeriod,
        SixMonthsFromStatus,
        CustomDateRange
    }
}
