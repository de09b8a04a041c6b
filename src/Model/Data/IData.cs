/*
 * Common contract for selectable parameter sets that expose addressed register values.
 */
namespace ParameterTransfer.Model.Data
{
    internal interface IData
    {
        bool Selected { get; set; }
        DataUnit[] DataUnits { get; }
    }
}
