// Stand-in for the vendor framework's users holder (obfuscated namespaces): a holder of the rows of
// a table by key, the users' holder base whose definition lists the user fields it works with and
// the access each needs, the entries of such a definition and the user row.
using System.Collections.Generic;

namespace __n95a3e1bf204c46dbddbe4ebc
{
    public abstract partial class __n5a12db2682c93bcb7787f4c1<TKey, TRow>
    {
        /// <summary>The data name of the table whose rows the holder keeps.</summary>
        public string ec25effdc2374e6093d374ffa09f316c;
    }
}

namespace __n82289acb2304b4d496b275da
{
    /// <summary>A user row of the users holder.</summary>
    public partial class de032f43fcfa49b09feb5727ab22e1a0
    {
    }
}

namespace b46245e149674f8cbbeb1f10454cc1ff
{
    /// <summary>An entry of a holder's definition: a field, an access or a role, or entries that go together.</summary>
    public partial class __n247df5eaf6dc579abf15cd05
    {
        public string Name { get; }
        public __n247df5eaf6dc579abf15cd05[] Parts { get; }

        public __n247df5eaf6dc579abf15cd05(string name)
        {
            Name = name;
            Parts = new __n247df5eaf6dc579abf15cd05[0];
        }

        public __n247df5eaf6dc579abf15cd05(__n247df5eaf6dc579abf15cd05[] parts)
        {
            Name = string.Join(" and ", System.Array.ConvertAll(parts, p => p.Name));
            Parts = parts;
        }

        public override string ToString() => Name;
    }
}

namespace __n7d0b8cfe573493c8cb6657c4
{
    /// <summary>The fields of a user.</summary>
    public static partial class e4368637c1554914a0ec13cf7f0a6947
    {
        public static readonly b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05 __na3ffaa1b993fc57c415967f5 = new b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05("Login");
        public static readonly b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05 fb84167ff59a4848821ceb40dbafec68 = new b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05("Password");
        public static readonly b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05 __nd1b3a6ab39edaeeebc71e292 = new b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05("DisplayName");
    }
}

namespace __nbe1ad45daad6dfd99e835068
{
    /// <summary>The access kinds.</summary>
    public static partial class __n4ffd1b40d63161c5c1362a23
    {
        public static readonly b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05 b48b77558be945dab2996482f1b48345 = new b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05("Insert");
    }
}

namespace __n3df19bc657803cafa7ed542a
{
    /// <summary>The roles of a user.</summary>
    public static partial class __n30690f091c45ab5f658efd63
    {
        public static readonly b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05 da85dae20d50493fa9fc4fe081a3d2d9 = new b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05("Owner");
        public static readonly b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05 d9846945473f4e9c9c09c7088f83cff8 = new b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05("Editor");
    }
}

namespace e20ed846090847bb8f32795f97b50577
{
    /// <summary>The definition of the users holder: the entries it works with.</summary>
    public partial class UsersDefinition
    {
        public string DataName { get; }
        public List<b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05> Entries { get; } = new List<b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05>();

        public UsersDefinition(string dataName)
        {
            DataName = dataName;
        }
    }
}

namespace __n46961a150bbead1675dfcd57
{
    public abstract partial class __n0f327df6d27a8fe072adaa38
        : __n95a3e1bf204c46dbddbe4ebc.__n5a12db2682c93bcb7787f4c1<System.Guid, __n82289acb2304b4d496b275da.de032f43fcfa49b09feb5727ab22e1a0>
    {
        private e20ed846090847bb8f32795f97b50577.UsersDefinition definition;

        /// <summary>The holder's definition, made once by CreateDefinition.</summary>
        public e20ed846090847bb8f32795f97b50577.UsersDefinition Definition => definition ?? (definition = CreateDefinition());

        protected virtual e20ed846090847bb8f32795f97b50577.UsersDefinition CreateDefinition()
        {
            return NewDefinition();
        }

        /// <summary>A new, empty definition of the holder's table (what CreateDefinition gives when not overridden).</summary>
        public e20ed846090847bb8f32795f97b50577.UsersDefinition NewDefinition()
        {
            return new e20ed846090847bb8f32795f97b50577.UsersDefinition(ec25effdc2374e6093d374ffa09f316c);
        }
    }
}

namespace b8a481b0eb3c4b2994d80024a992eea2
{
    /// <summary>The holder of the server's parameters.</summary>
    public partial class __n035b8faaa504f0d1ec0d8821
    {
    }
}
