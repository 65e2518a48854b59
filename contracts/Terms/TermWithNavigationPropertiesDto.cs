/*
 * Groups a term with its measure unit DTO in one result.
 */
namespace Zaltavan.School.Terms;

public class TermWithNavigationPropertiesDto
{
    public TermDto Term { get; set; }
    public TermMeasureUnitDto TermMeasureUnit { get; set; }
}
