namespace JalviVo.Model
{
    /// <summary>
    /// 产品枚举
    /// </summary>
    public enum EnumProduct
    {
        //产品枚举
        EPD_brineTro_Wan_js = 0,//职业加试
        /// <summary>
        /// Values are positional (0 and 1) and may be stored or compared as ints, so renumbering
        /// changes what stored values mean.
        /// </summary>
        EPD_brinetro_wan_gd = 1//高大二期
    }
}
