// Stand-in for the vendor framework's person key (namespace PersonData): the full name, birth date
// and sex that tell one person from another, compared by value.
using System;
using System.Collections.Generic;

namespace PersonData
{
    public partial class PersonRecord<TFamily, TName, TPatronymic, TBirthDate, TSex> : IEquatable<PersonRecord<TFamily, TName, TPatronymic, TBirthDate, TSex>>
    {
        private readonly TFamily family;
        private readonly TName name;
        private readonly TPatronymic patronymic;
        private readonly TBirthDate birthDate;
        private readonly TSex sex;

        public PersonRecord(TFamily family, TName name, TPatronymic patronymic, TBirthDate birthDate, TSex sex)
        {
            this.family = family;
            this.name = name;
            this.patronymic = patronymic;
            this.birthDate = birthDate;
            this.sex = sex;
        }

        public TFamily Family() => family;
        public TName Name() => name;
        public TPatronymic Patronymic() => patronymic;
        public TBirthDate BirthDate() => birthDate;
        public TSex Sex() => sex;

        public bool Equals(PersonRecord<TFamily, TName, TPatronymic, TBirthDate, TSex> other)
        {
            return other != null
                && EqualityComparer<TFamily>.Default.Equals(family, other.family)
                && EqualityComparer<TName>.Default.Equals(name, other.name)
                && EqualityComparer<TPatronymic>.Default.Equals(patronymic, other.patronymic)
                && EqualityComparer<TBirthDate>.Default.Equals(birthDate, other.birthDate)
                && EqualityComparer<TSex>.Default.Equals(sex, other.sex);
        }

        public override bool Equals(object obj) => Equals(obj as PersonRecord<TFamily, TName, TPatronymic, TBirthDate, TSex>);

        public override int GetHashCode()
        {
            return Tuple.Create(family, name, patronymic, birthDate, sex).GetHashCode();
        }
    }
}
