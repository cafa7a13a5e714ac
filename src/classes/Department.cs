/*
 * Maps a department entity to the Department table, keyed by DepartmentId and holding the students
 * in that department.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EFCodeFirstApp.classes
{
    [Table("Department")]
    public class Department
    {
        public Department()
        {

        }



        [Key]
        public int DepartmentId
        {
            get;
            set;
        }

        public string DepartmentName
        {
            get;
            set;
        }

        /// <summary>
        /// The empty constructor leaves Students null, so it must be assigned before adding to it.
        /// </summary>
        public List<Student> Students
        {
            get;
            set;
        }
    }
}
