/*
 * Update input replacing a job's name.
 */
namespace Zaltavan.School.Staffs;

public class JobUpdateDto
{
    public string Name { get; set; }
}
