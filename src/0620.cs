/*
 * Groups a fixed list of students by study type and gender with LINQ, sorts the groups by type and
 * then gender, and prints a heading for each group followed by its members' names in alphabetical
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GroupByInLinq
{
    class Student
    {
        public string Name { get; set; }
        public string Gender { get; set; }
        public string StudentType { get; set; }
    }
    class Program
    {
        static void Main(string[] args)
        {
            List<Student> students = new List<Student>()
            {
                new Student(){Name="Ali", Gender="Male",StudentType="Diploma" },
                new Student(){Name="Sara", Gender="Male",StudentType="Graduate" },
                new Student(){Name="zahra", Gender="Male",StudentType="Diploma" },
                new Student(){Name="kiyan", Gender="Male",StudentType="Graduate" },
                new Student(){Name="Mahsa", Gender="Male",StudentType="Diploma" },
                new Student(){Name="Parham", Gender="Female",StudentType="Graduate" },
                new Student(){Name="Javid", Gender="Female",StudentType="Diploma" },
                new Student(){Name="Daryosh", Gender="Female",StudentType="Graduate" },
                new Student(){Name="Ehsan", Gender="Male",StudentType="Diploma" },
                new Student(){Name="Noshin", Gender="Male",StudentType="Graduate" }
            };
            // The key is an anonymous type, so two students land in one group only when both
            // properties match; this data yields four groups, with Diploma/Female printed first.
            var groups = students.GroupBy(x => new { x.StudentType, x.Gender })
                .OrderBy(x => x.Key.StudentType).ThenBy(x => x.Key.Gender)
                .Select(x => new { x.Key.StudentType, x.Key.Gender, Stud = x.OrderBy(y => y.Name) });
            foreach (var item in groups)
            {
                Console.WriteLine("{0} Students with Gender {1} ", item.StudentType, item.Gender);
                foreach (var item1 in item.Stud)
                {
                    Console.WriteLine(item1.Name);
                }
                // The blank line separates one group's names from the next heading.
                Console.WriteLine();
            }
        }
    }
}
