/*
 * A plain data record for one employee: four public properties, each a get/set wrapper over its
 * own backing field, with no change notification or validation.
 */
namespace XamDataGridResizing.Models
{
    public class Employee
    {
        private string name;
        private string department;
        private decimal salary;
        private string email;

        public string Name { get => name; set => name = value; }
        public string Department { get => department; set => department = value; }
        public decimal Salary { get => salary; set => salary = value; }
        public string Email { get => email; set => email = value; }
    }
}
