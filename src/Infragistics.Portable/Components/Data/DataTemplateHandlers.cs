namespace Infragistics.Portable.Components.Data
{
    /// <summary>
    /// Draws a data item as the render info says.
    /// </summary>
    public delegate void DataTemplateRenderHandler(DataTemplateRenderInfo info);

    /// <summary>
    /// Measures a data item, setting the info's Width and Height.
    /// </summary>
    public delegate void DataTemplateMeasureHandler(DataTemplateMeasureInfo info);
}
