namespace BrameBex.Wpf.Controls.Converters;

/// <summary>
/// Specifies the product brand.
/// <para>Указывает бренд продукта.</para>
/// </summary>
public enum ProductBrand
{
    /// <summary>
    /// No specific brand.
    /// <para>Без конкретного бренда.</para>
    /// </summary>
    None,

    /// <summary>
    /// 3D modeling and design brand.
    /// <para>Бренд 3D-моделирования и дизайна.</para>
    /// </summary>
    ModelingAndDesign,

    /// <summary>
    /// 2D drafting and documentation brand.
    /// <para>Бренд 2D-черчения и документации.</para>
    /// </summary>
    DraftingAndDocumentation,

    /// <summary>
    /// Design data and exchange brand.
    /// <para>Бренд обмена данными проектирования.</para>
    /// </summary>
    DesignDataAndExchange,

    /// <summary>
    /// Platform product brand.
    /// <para>Бренд платформенных продуктов.</para>
    /// </summary>
    Platforms
}
