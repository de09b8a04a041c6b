/*
 * Two sets of load control mode codes; the numbers are register codes, so renumbering a member
 * changes its meaning.
 */
namespace ParameterTransfer
{
    /// <summary>
    /// 负载控制模式，与 LoadConfigData.WriteArray 的代码一致。
    /// </summary>
    internal enum EnumControlMode
    {
        ManuallyDefaultOff = 0,
        ManuallyDefaultOn = 1,
        LightControl = 2,
        LightAndTiming = 3,
        Timing = 4,
        DoubleTiming = 5
    }

    /// <summary>
    /// LED负载控制模式，与 LEDLoadConfigData.WriteArray 的代码一致。
    /// </summary>
    internal enum ModelType
    {
        ManualOff = 0,
        ManualOn = 1,
        Light = 2,
        Rise2Fall = 3,
        Timing = 4,
        MultiPeriod = 5,
        /// <summary>
        /// UshortsToLoadControlMode returns 6 for mode word 4.
        /// </summary>
        Rise4 = 6
    }
}
