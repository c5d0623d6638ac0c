/*
 * Exposes one record of the "tsmdm025" table to COM as a business object, with an iterator wrapper
 * and a manager that runs two fixed queries against that table. Each field value lives in the
 * BusinessObject base and is reached by slot index. The static constructor assigns slots 0 to 6,
 * ties each slot to a column tag and registers the type, so it must run before any accessor or
 * query is used. The manager's List and Show methods bind parameters in the order their query
 * specs declare them, and wrap each result row in HourlyLaborTypes.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;

/// <summary>
/// AutoDual makes COM clients see a class interface that supports both late-bound dispatch and
/// early-bound vtable calls.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class HourlyLaborTypes: BusinessObject {
    /// <summary>
    /// Serves as the table tag, and is also the first of the two names passed to setNames.
    /// </summary>
    public static string _TAG_NAME;
    private static string _TYPE_NAME;
    private static string TAG_HourlyLaborType;
    private static string TAG_Description;
    private static string TAG_SurchargePercentage;
    private static string TAG_SurchargePercentageForSalesRate;
    private static string TAG_TypeOfHour;
    private static string TAG_priorityOvertime;
    private static string TAG_standby;
    /// <summary>
    /// These hold slot indices, not field values, and are shared by all instances; each must match
    /// its registerTagName call and stay below s_memberCount.
    /// </summary>
    private static int m_HourlyLaborType;
    private static int m_Description;
    private static int m_SurchargePercentage;
    private static int m_SurchargePercentageForSalesRate;
    private static int m_TypeOfHour;
    private static int m_priorityOvertime;
    private static int m_standby;
    private static int s_memberCount;
    private static int s_vectorCount;
    private static int s_typeCount;
    private static Type[] s_typeElements;

    /// <summary>
    /// Uses the assembly-qualified name set in the static constructor, so that constructor has
    /// already run by the time this base call is made.
    /// </summary>
    public HourlyLaborTypes():base(_TYPE_NAME) {
    }

    /// <summary>
    /// Wraps a record that already exists; the iterator and Show both build instances this way.
    /// </summary>
    public HourlyLaborTypes(BusinessObject bo):base(bo) {
    }

    public string getHourlyLaborType() {
        return (string)getPrimalMember(TypeCode.String, m_HourlyLaborType, null, true);
    }

    public bool hasHourlyLaborType() {
        return hasMember(m_HourlyLaborType);
    }

    public void setHourlyLaborType(string p_HourlyLaborType) {
        setPrimalMember(TypeCode.String, m_HourlyLaborType, p_HourlyLaborType, TAG_HourlyLaborType, true);
    }

    public string getDescription() {
        return (string)getPrimalMember(TypeCode.String, m_Description, null, true);
    }

    public bool hasDescription() {
        return hasMember(m_Description);
    }

    public void setDescription(string p_Description) {
        setPrimalMember(TypeCode.String, m_Description, p_Description, TAG_Description, true);
    }

    public float getSurchargePercentage() {
        // The unboxing cast only succeeds if the returned object is a boxed float; if
        // getPrimalMember returned null it would throw, and hasSurchargePercentage lets callers
        // check for the field first.
        return (float)getPrimalMember(TypeCode.Single, m_SurchargePercentage, null, true);
    }

    public bool hasSurchargePercentage() {
        return hasMember(m_SurchargePercentage);
    }

    public void setSurchargePercentage(float p_SurchargePercentage) {
        setPrimalMember(TypeCode.Single, m_SurchargePercentage, p_SurchargePercentage, TAG_SurchargePercentage, true);
    }

    public float getSurchargePercentageForSalesRate() {
        return (float)getPrimalMember(TypeCode.Single, m_SurchargePercentageForSalesRate, null, true);
    }

    public bool hasSurchargePercentageForSalesRate() {
        return hasMember(m_SurchargePercentageForSalesRate);
    }

    public void setSurchargePercentageForSalesRate(float p_SurchargePercentageForSalesRate) {
        setPrimalMember(TypeCode.Single, m_SurchargePercentageForSalesRate, p_SurchargePercentageForSalesRate, TAG_SurchargePercentageForSalesRate, true);
    }

    public byte getTypeOfHour() {
        // Same unboxing rule as the float getters, but the boxed value has to be exactly a byte.
        return (byte)getPrimalMember(TypeCode.Byte, m_TypeOfHour, null, true);
    }

    public bool hasTypeOfHour() {
        return hasMember(m_TypeOfHour);
    }

    public void setTypeOfHour(byte p_TypeOfHour) {
        setPrimalMember(TypeCode.Byte, m_TypeOfHour, p_TypeOfHour, TAG_TypeOfHour, true);
    }

    public byte getPriorityOvertime() {
        return (byte)getPrimalMember(TypeCode.Byte, m_priorityOvertime, null, true);
    }

    public bool hasPriorityOvertime() {
        return hasMember(m_priorityOvertime);
    }

    public void setPriorityOvertime(byte p_priorityOvertime) {
        setPrimalMember(TypeCode.Byte, m_priorityOvertime, p_priorityOvertime, TAG_priorityOvertime, true);
    }

    public byte getStandby() {
        return (byte)getPrimalMember(TypeCode.Byte, m_standby, null, true);
    }

    public bool hasStandby() {
        return hasMember(m_standby);
    }

    public void setStandby(byte p_standby) {
        setPrimalMember(TypeCode.Byte, m_standby, p_standby, TAG_standby, true);
    }

    /// <summary>
    /// Reading the static _TYPE_NAME forces the static constructor to run, which is why the manager
    /// calls this before handing out its type list.
    /// </summary>
    public static Type initializeClass() {
        return Type.GetType(_TYPE_NAME);
    }

    static HourlyLaborTypes() {
        _TAG_NAME = "tsmdm025";
        // The class sits in the global namespace, so the bare name resolves against the executing
        // assembly.
        _TYPE_NAME = Type.GetType("HourlyLaborTypes").AssemblyQualifiedName;
        TAG_HourlyLaborType = "chlt";
        TAG_Description = "desc";
        TAG_SurchargePercentage = "perc";
        TAG_SurchargePercentageForSalesRate = "prcs";
        TAG_TypeOfHour = "thou";
        TAG_priorityOvertime = "prot.c";
        TAG_standby = "stby.c";
        m_HourlyLaborType = 0;
        m_Description = 1;
        m_SurchargePercentage = 2;
        m_SurchargePercentageForSalesRate = 3;
        m_TypeOfHour = 4;
        m_priorityOvertime = 5;
        m_standby = 6;
        // Equals the number of slots, 0 to 6; adding a field needs a new index, a raised count and
        // a registerTagName call.
        s_memberCount = 7;
        s_vectorCount = 0;
        s_typeCount = 0;
        // Zero-length array, because the type declares no nested element types.
        s_typeElements = new Type[s_typeCount];
        // Pairs the table tag with the class name, in that order.
        setNames(Type.GetType(_TYPE_NAME), new string[2] {_TAG_NAME, "HourlyLaborTypes"});
        setDependencies(Type.GetType(_TYPE_NAME), s_typeElements);
        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, s_memberCount, s_vectorCount, s_typeElements, true);
        // Each call maps one column tag, for example "chlt", to its slot, so data read by tag
        // lands where the getters look.
        registerTagName(_TYPE_NAME, TAG_HourlyLaborType, m_HourlyLaborType, -1, -1);
        registerTagName(_TYPE_NAME, TAG_Description, m_Description, -1, -1);
        registerTagName(_TYPE_NAME, TAG_SurchargePercentage, m_SurchargePercentage, -1, -1);
        registerTagName(_TYPE_NAME, TAG_SurchargePercentageForSalesRate, m_SurchargePercentageForSalesRate, -1, -1);
        registerTagName(_TYPE_NAME, TAG_TypeOfHour, m_TypeOfHour, -1, -1);
        registerTagName(_TYPE_NAME, TAG_priorityOvertime, m_priorityOvertime, -1, -1);
        registerTagName(_TYPE_NAME, TAG_standby, m_standby, -1, -1);
    }
}
[ClassInterface(ClassInterfaceType.AutoDual)]
public class HourlyLaborTypesIterator {
    /// <summary>
    /// All calls delegate to this iterator; nothing is cached here.
    /// </summary>
    private Iterator m_impl;
    public HourlyLaborTypesIterator(Iterator pImpl) {
        m_impl = pImpl;
    }

    public bool hasMoreElements() {
        return m_impl.hasMoreElements();
    }

    /// <summary>
    /// Wraps every returned element in a new HourlyLaborTypes and does not check hasMoreElements
    /// itself.
    /// </summary>
    public HourlyLaborTypes nextElement() {
        return new HourlyLaborTypes(m_impl.nextElement());
    }

    public void setFetchSize(int iSize) {
        m_impl.setFetchSize(iSize);
    }
}
[ClassInterface(ClassInterfaceType.AutoDual)]
public class HourlyLaborTypesManager: BusinessObjectManager {
    private static Type[] s_businessObjectTypes;
    private static BaanSqlQuerySpec s_bsq_List;
    private static BaanSqlQuerySpec s_bsq_Show;

    public HourlyLaborTypesManager() {
    }

    public HourlyLaborTypesIterator List(string p_FromHourlyLaborType, string p_ToHourlyLaborType) {
        // Array order must match setParameters: for List("A","C"), FromHourlyLaborType is bound to
        // "A" and ToHourlyLaborType to "C".
        return new HourlyLaborTypesIterator(baanSqlQueryIterator(s_bsq_List, new string[2] {p_FromHourlyLaborType, p_ToHourlyLaborType}));
    }

    public void addList(string p_FromHourlyLaborType, string p_ToHourlyLaborType) {
        // Passes the same spec and parameters to addBaanSqlQuery rather than running the query
        // now.
        addBaanSqlQuery(s_bsq_List, new string[2] {p_FromHourlyLaborType, p_ToHourlyLaborType});
    }

    public HourlyLaborTypes Show(string p_ThisHourlyLaborType) {
        BusinessObject bo = baanSqlQueryBusinessObject(s_bsq_Show, new string[1] {p_ThisHourlyLaborType});
        // Returns null when the query yields no business object, so callers must check the result
        // before using it.
        return bo != null ? new HourlyLaborTypes(bo) : null;
    }

    public void addShow(string p_ThisHourlyLaborType) {
        addBaanSqlQuery(s_bsq_Show, new string[1] {p_ThisHourlyLaborType});
    }

    protected override Type[] getBusinessObjectTypes() {
        // Forces HourlyLaborTypes registration to finish before its Type is handed back to the
        // base manager.
        HourlyLaborTypes.initializeClass();
        return s_businessObjectTypes;
    }

    static HourlyLaborTypesManager() {
        s_businessObjectTypes = new Type[1] {Type.GetType("HourlyLaborTypes")};
        s_bsq_List = new BaanSqlQuerySpec("select tsmdm025.* from tsmdm025 where tsmdm025._index1 inrange {:FromHourlyLaborType} and {:ToHourlyLaborType}", "List", null, Type.GetType("HourlyLaborTypes"));
        // Both bounds are bound against column tsmdm025.chlt, which is the tag registered for the
        // HourlyLaborType slot.
        s_bsq_List.setParameters(new BaanSqlQueryParameterSpec[2] {new BaanSqlQueryParameterSpec("FromHourlyLaborType", "string", "tsmdm025.chlt"), new BaanSqlQueryParameterSpec("ToHourlyLaborType", "string", "tsmdm025.chlt")});
        // Show filters on equality with that same column, so it targets a single labor type code.
        s_bsq_Show = new BaanSqlQuerySpec("select tsmdm025.* from tsmdm025 where tsmdm025.chlt = :ThisHourlyLaborType", "Show", null, Type.GetType("HourlyLaborTypes"));
        s_bsq_Show.setParameters(new BaanSqlQueryParameterSpec[1] {new BaanSqlQueryParameterSpec("ThisHourlyLaborType", "string", "tsmdm025.chlt")});
    }
}
