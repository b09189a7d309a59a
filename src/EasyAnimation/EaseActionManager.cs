/*
 * Declares two enumerations that carry no logic of their own. EaseActionMethod names the easing
 * curves: linear, spring, and in, out and in-out forms of quad, cubic, quart, quint, sine, expo,
 * circ, bounce, back and elastic. PlayActionType names the moment relative to an interpolation
 * coroutine. Members take implicit values from zero in declaration order, so Linear is 0 and
 * Spring is 1. Inserting or reordering a member shifts the number of every member after it, and
 * any value stored as a number would then map to a different member.
 */
namespace EasyAnimation
{
    /// <summary>
    /// 补间动画方法.
    /// </summary>
    public enum EaseActionMethod
    {
        /// <summary>The linear.</summary>
        Linear,
        /// <summary>使用弹性动画.</summary>
        Spring,
        /// <summary>使用2次方进入动画.</summary>
        InQuad,
        /// <summary>使用2次方离开动画.</summary>
        OutQuad,
        /// <summary>使用2次方开始结束动画.</summary>
        InOutQuad,
        /// <summary>使用3次方进入动画.</summary>
        InCubic,
        /// <summary>使用3次方离开动画.</summary>
        OutCubic,
        /// <summary>使用3次方开始结束动画.</summary>
        InOutCubic,
        /// <summary>使用4次方进入动画.</summary>
        InQuart,
        /// <summary>使用4次方离开动画.</summary>
        OutQuart,
        /// <summary>使用4次方开始结束动画.</summary>
        InOutQuart,
        /// <summary>使用5次方进入动画.</summary>
        InQuint,
        /// <summary>使用5次方离开动画.</summary>
        OutQuint,
        /// <summary>使用5次方开始结束动画.</summary>
        InOutQuint,
        /// <summary>使用正弦进入动画.</summary>
        InSine,
        /// <summary>使用正弦离开动画.</summary>
        OutSine,
        /// <summary>使用正弦开始结束动画.</summary>
        InOutSine,
        /// <summary>使用指数曲线进入动画. </summary>
        InExpo,
        /// <summary>使用指数曲线离开动画</summary>
        OutExpo,
        /// <summary>使用指数曲线开始结束动画</summary>
        InOutExpo,
        /// <summary>使用圆形曲线进入动画</summary>
        InCirc,
        /// <summary>使用圆形曲线离开动画</summary>
        OutCirc,
        /// <summary>使用圆形曲线开始结束动画</summary>
        InOutCirc,
        /// <summary>使用弹跳曲线进入动画</summary>
        InBounce,
        /// <summary>使用弹跳曲线离开动画</summary>
        OutBounce,
        /// <summary>使用弹跳曲线开始结束动画</summary>
        InOutBounce,
        /// <summary>使用回旋曲线进入动画</summary>
        InBack,
        /// <summary>使用回旋曲线离开动画</summary>
        OutBack,
        /// <summary>使用回旋曲线开始结束动画</summary>
        InOutBack,
        /// <summary>使用弹性方式进入动画</summary>
        InElastic,
        /// <summary>使用弹性方式离开动画</summary>
        OutElastic,
        /// <summary>使用弹性方式开始结束动画</summary>
        InOutElastic
    }

    /// <summary>
    /// Per the member comments, On_Start (value 0) ties an action to the start of the interpolation
    /// coroutine and On_End (value 1) ties it to the end.
    /// </summary>
    public enum PlayActionType
    {
        /// <summary>插值协程开始时</summary>
        On_Start,
        /// <summary>插值协程结束时</summary>
        On_End
    }
}
