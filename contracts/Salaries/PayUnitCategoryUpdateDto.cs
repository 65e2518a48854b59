/*
 * Update input replacing a pay-unit category's name.
 */
namespace Zaltavan.School.Salaries;

public class PayUnitCategoryUpdateDto
{
    public string Name { get; set; }
}
