/// <summary>
/// Three values, self, ally and enemy, numbered 0 to 2 in declared order.
/// </summary>
public enum RelationshipType
{
    self,
    ally,
    enemy,
}
