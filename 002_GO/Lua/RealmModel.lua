-- The realms' colours by realm id (0: no realm): the attack-city page's army items paint their realm's banner and name with them.
RealmModel = {}

RealmModel.RealmColor = { [0] = Color.New(0.6, 0.6, 0.6), [1] = Color.New(0.2, 0.4, 0.9), [2] = Color.New(0.9, 0.3, 0.2) }
RealmModel.RealmTextColor = { [0] = Color.New(1, 1, 1), [1] = Color.New(1, 1, 1), [2] = Color.New(1, 1, 1) }
RealmModel.RealmTextEffectColor = { [0] = Color.New(0.2, 0.2, 0.2), [1] = Color.New(0.1, 0.2, 0.5), [2] = Color.New(0.5, 0.1, 0.1) }

return RealmModel
