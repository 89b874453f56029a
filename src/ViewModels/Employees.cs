/*
 * A view model holding a fixed list of five sample employees, built in the constructor and exposed
 * through EmployeeList for binding. Because the list is an ObservableCollection, adding or
 * removing items later raises change events that a bound grid follows. Replacing EmployeeList
 * itself raises nothing, since the class has no property-change notification.
 */
using System.Collections.ObjectModel;
using XamDataGridResizing.Models;

namespace XamDataGridResizing.ViewModels
{
    public class Employees
    {
        private ObservableCollection<Employee> employeeList;

        public Employees()
        {
            // The list is assigned through the property setter rather than the field. Salaries
            // rise by 1000 per entry, running from 1000 to 5000.
            EmployeeList = new ObservableCollection<Employee>()
            {
                new Employee
                {
                    Name = "ABC",
                    Department = "Department A",
                    Email = "EmailA@mail.example",
                    Salary = 1000
                },
                new Employee
                {
                    Name = "DEF",
                    Department = "Department D",
                    Email = "EmailD@mail.example",
                    Salary = 2000
                },
                new Employee
                {
                    Name = "GHI",
                    Department = "Department G",
                    Email = "EmailG@mail.example",
                    Salary = 3000
                },
                new Employee
                {
                    Name = "JKL",
                    Department = "Department J",
                    Email = "EmailJ@mail.example",
                    Salary = 4000
                },
                new Employee
                {
                    Name = "MNO",
                    Department = "Department M",
                    Email = "EmailM@mail.example",
                    Salary = 5000
                }
            };
        }

        public ObservableCollection<Employee> EmployeeList { get => employeeList; set => employeeList = value; }
    }
}
