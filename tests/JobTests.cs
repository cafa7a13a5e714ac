/*
 * Two xUnit tests: one runs the program's entry point and expects one more student named Test, and
 * the other saves a department with two students, then reloads it.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace EFCodeFirstApp.classes
{
    public class JobTests
    {
        [Fact]
        public void StartAddsOneTestStudent()
        {
            using (var context = new StudentDbContext())
            {
                // Counting first keeps the test valid when rows named Test remain from earlier
                // runs.
                int before = context.Students.Count(s => s.Name == "Test");
                // Wrapping the empty array makes it the entry point's single string-array
                // argument.
                typeof(StudentDbContext).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
                Assert.Equal(before + 1, context.Students.Count(s => s.Name == "Test"));
            }
        }

        [Fact]
        public void DepartmentComesBackWithItsStudents()
        {
            var department = new Department { Students = new List<Student> { new Student(), new Student() } };
            using (var context = new StudentDbContext())
            {
                context.Departments.Add(department);
                context.SaveChanges();
            }
            using (var context = new StudentDbContext())
            {
                Assert.Equal(2, context.Departments.Include("Students").Single(d => d.DepartmentId == department.DepartmentId).Students.Count);
            }
        }
    }
}
