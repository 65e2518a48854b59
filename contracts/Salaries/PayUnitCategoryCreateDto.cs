/*
 * Creation input carrying only the name of a pay-unit category.
 */
namespace Zaltavan.School.Salaries;

public class PayUnitCategoryCreateDto
{
    public string Name { get; set; }
}
