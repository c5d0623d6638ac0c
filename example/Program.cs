using System;
using System.Globalization;

// Lists the hourly labor types from the first argument's code through the second's, then shows
// the first code.
public static class Program {
    public static void Main(string[] p_args) {
        HourlyLaborTypesManager manager = new HourlyLaborTypesManager();
        HourlyLaborTypesIterator iterator = manager.List(p_args[0], p_args[1]);
        while (iterator.hasMoreElements()) {
            print(iterator.nextElement());
        }
        HourlyLaborTypes shown = manager.Show(p_args[0]);
        if (shown == null) {
            Console.WriteLine("No hourly labor type has the code " + p_args[0]);
        } else {
            Console.Write("Show: ");
            print(shown);
        }
    }

    private static void print(HourlyLaborTypes p_type) {
        Console.WriteLine(string.Join("\t", p_type.getHourlyLaborType(), p_type.getDescription(),
            text(p_type.hasSurchargePercentage(), () => p_type.getSurchargePercentage()),
            text(p_type.hasSurchargePercentageForSalesRate(), () => p_type.getSurchargePercentageForSalesRate()),
            text(p_type.hasTypeOfHour(), () => p_type.getTypeOfHour()),
            text(p_type.hasPriorityOvertime(), () => p_type.getPriorityOvertime()),
            text(p_type.hasStandby(), () => p_type.getStandby())));
    }

    // The number getters fail on an absent field, so each is read only when present.
    private static string text(bool p_has, Func<object> p_get) {
        return p_has ? Convert.ToString(p_get(), CultureInfo.InvariantCulture) : "";
    }
}
