/*
 * Groups a StudentDto with one DTO for each of the nine references it holds: room, identity user,
 * term, grade, class, contact way, school unit, age and school grade. One result then carries the
 * student and its related records together.
 */
using Volo.Abp.Identity;
using Zaltavan.School.Ages;
using Zaltavan.School.Classes;
using Zaltavan.School.Contacts;
using Zaltavan.School.Grades;
using Zaltavan.School.Rooms;
using Zaltavan.School.SchoolGrades;
using Zaltavan.School.Schools;
using Zaltavan.School.Terms;

namespace Zaltavan.School.Students;

public class StudentWithNavigationPropertiesDto
{
    public StudentDto Student { get; set; }
    public RoomDto Room { get; set; }
    public IdentityUserDto AppUser { get; set; }
    public TermDto Term { get; set; }
    public GradeDto Grade { get; set; }
    public ClassDto Class { get; set; }
    public ContactWayDto ContactWay { get; set; }
    public SchoolUnitDto SchoolUnit { get; set; }
    public AgeDto Age { get; set; }
    public SchoolGradeDto SchoolGrade { get; set; }
}
