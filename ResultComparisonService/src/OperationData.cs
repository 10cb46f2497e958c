namespace ResultComparisonService
{
    internal class OperationData
    {
        internal OperationData(string tableName,
                               string conditionAsString,
                               string identityFields,
                               string oldChangeFields,
                               string newChangeFields)
        {
            TableName = tableName;
            ConditionAsString = conditionAsString;
            IdentityFields = identityFields;
            OldChangeFields = oldChangeFields;
            NewChangeFields = newChangeFields;
        }

        internal string TableName
        { get; private set; }

        internal string ConditionAsString
        { get; private set; }

        internal string IdentityFields
        { get; private set; }

        internal string OldChangeFields
        { get; private set; }

        internal string NewChangeFields
        { get; private set; }

    }
}
