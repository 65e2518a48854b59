/*
 * Pairs a pay unit with its category DTO, for list and detail reads.
 */
namespace Zaltavan.School.Salaries;

public class PayUnitWithNavigationPropertiesDto
{
    public PayUnitDto PayUnit { get; set; }
    public PayUnitCategoryDto PayUnitCategory { get; set; }
}
