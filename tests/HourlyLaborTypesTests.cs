/*
 * Checks the hourly labor type record's setters and getters, then the manager's range listing,
 * single lookup and queued queries against the sample table, reading codes back through the helper
 * below.
 */
using System.Collections.Generic;
using Xunit;

// Runs against the sample table stubs/tables/tsmdm025.txt through the ERP server stand-in.
public class HourlyLaborTypesTests {
    /// <summary>
    /// Drains the iterator, keeping each row's code in the order the rows arrive.
    /// </summary>
    private static List<string> codes(HourlyLaborTypesIterator p_iterator) {
        List<string> codes = new List<string>();
        while (p_iterator.hasMoreElements()) {
            codes.Add(p_iterator.nextElement().getHourlyLaborType());
        }
        return codes;
    }

    [Fact]
    public void recordGivesBackEachFieldSet() {
        HourlyLaborTypes type = new HourlyLaborTypes();
        // A new record has no code set, so hasHourlyLaborType is false and the getter gives null
        // rather than failing.
        Assert.False(type.hasHourlyLaborType());
        Assert.Null(type.getHourlyLaborType());
        type.setHourlyLaborType("OT");
        type.setDescription("Overtime");
        type.setSurchargePercentage(50.5f);
        type.setSurchargePercentageForSalesRate(40f);
        type.setTypeOfHour(2);
        type.setPriorityOvertime(1);
        type.setStandby(3);
        Assert.Equal("OT", type.getHourlyLaborType());
        Assert.Equal("Overtime", type.getDescription());
        Assert.Equal(50.5f, type.getSurchargePercentage());
        Assert.Equal(40f, type.getSurchargePercentageForSalesRate());
        Assert.Equal(2, type.getTypeOfHour());
        Assert.Equal(1, type.getPriorityOvertime());
        Assert.Equal(3, type.getStandby());
        Assert.True(type.hasDescription() && type.hasSurchargePercentage() && type.hasSurchargePercentageForSalesRate()
            && type.hasTypeOfHour() && type.hasPriorityOvertime() && type.hasStandby());
    }

    [Fact]
    public void listGivesTheRangeInCodeOrderAcrossFetches() {
        HourlyLaborTypesIterator iterator = new HourlyLaborTypesManager().List("OT100", "REG");
        // Set before the first read, since the first nextElement already fetches a batch.
        iterator.setFetchSize(2);
        HourlyLaborTypes first = iterator.nextElement();
        Assert.Equal("OT100", first.getHourlyLaborType());
        Assert.Equal("Overtime at 100 percent", first.getDescription());
        Assert.Equal(100f, first.getSurchargePercentage());
        Assert.Equal(85f, first.getSurchargePercentageForSalesRate());
        Assert.Equal(2, first.getTypeOfHour());
        Assert.Equal(1, first.getPriorityOvertime());
        Assert.Equal(2, first.getStandby());
        // Ordinal order puts OT100 before OT50, since '1' sorts before '5'; the first row was
        // already taken above.
        Assert.Equal(new[] {"OT50", "REG"}, codes(iterator));
    }

    [Fact]
    public void showGivesOneCodeOrNull() {
        HourlyLaborTypes standby = new HourlyLaborTypesManager().Show("STBY");
        Assert.Equal("Standby", standby.getDescription());
        // Only the has check is used here, because reading an absent number field fails.
        Assert.False(standby.hasSurchargePercentage());
        Assert.Equal(10f, standby.getSurchargePercentageForSalesRate());
        Assert.Equal(3, standby.getTypeOfHour());
        // OT is a prefix of other codes but not a code itself, so the lookup finds no row and
        // gives null.
        Assert.Null(new HourlyLaborTypesManager().Show("OT"));
    }

    [Fact]
    public void queuedQueriesRunInOrderOnce() {
        HourlyLaborTypesManager manager = new HourlyLaborTypesManager();
        manager.addShow("STBY");
        manager.addList("NIGHT", "OT100");
        // Rows come per query in queue order, so STBY precedes NIGHT even though NIGHT sorts
        // first.
        Assert.Equal(new[] {"STBY", "NIGHT", "OT100"}, codes(new HourlyLaborTypesIterator(manager.executeBaanSqlQueries())));
        // Executing emptied the queue, so a second run has no queries and yields no rows.
        Assert.Empty(codes(new HourlyLaborTypesIterator(manager.executeBaanSqlQueries())));
    }
}
