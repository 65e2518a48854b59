/*
 * Creation input carrying only the name of a job.
 */
namespace Zaltavan.School.Staffs;

public class JobCreateDto
{
    public string Name { get; set; }
}
