/*
 * Bundles a structure-to-unit row with its pay-unit and pay-structure DTOs for reads.
 */
namespace Zaltavan.School.Salaries;

public class PayStructurePayUnitWithNavigationPropertiesDto
{
    public PayStructurePayUnitDto PayStructurePayUnit { get; set; }
    public PayUnitDto PayUnit { get; set; }
    public PayStructureDto PayStructure { get; set; }
}
