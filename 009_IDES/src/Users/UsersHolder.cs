/*
 * Defines the holder that the module registers by type handle under the name "UsersHolder". The
 * constructor sets a string field on a Guid-keyed generic base to "IDES.USERS". CreateDefinition
 * builds a definition object, adds five entries to it and returns it.
 */
namespace Users {
    public class UsersHolder : __n46961a150bbead1675dfcd57.__n0f327df6d27a8fe072adaa38 {
        /// <summary>
        /// The cast reaches the field as declared on the generic base. "IDES.USERS" uses the same
        /// "IDES." prefix as the module's entity names.
        /// </summary>
        public UsersHolder() {
            ((__n95a3e1bf204c46dbddbe4ebc.__n5a12db2682c93bcb7787f4c1<System.Guid, __n82289acb2304b4d496b275da.de032f43fcfa49b09feb5727ab22e1a0>)(
                this)).ec25effdc2374e6093d374ffa09f316c = "IDES.USERS";
        }
        /// <summary>
        /// Gets the definition from wd.ckp(this), then five times passes it to dm.aua with a value
        /// built by dl.aty from an array, and returns the same object. Every array ends with the
        /// same element. The second, third and fourth start with the same element. Only the third
        /// and fourth have a middle element, and it differs between them.
        /// </summary>
        protected override e20ed846090847bb8f32795f97b50577.UsersDefinition CreateDefinition() {
            e20ed846090847bb8f32795f97b50577.UsersDefinition definition = c61ce8d2bdf44bef9253b36e1cb95973.wd.ckp(this);
            c61ce8d2bdf44bef9253b36e1cb95973.dm.aua(definition, c61ce8d2bdf44bef9253b36e1cb95973.dl.aty(new b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05[] {
                __n7d0b8cfe573493c8cb6657c4.e4368637c1554914a0ec13cf7f0a6947.__na3ffaa1b993fc57c415967f5, __nbe1ad45daad6dfd99e835068.__n4ffd1b40d63161c5c1362a23.b48b77558be945dab2996482f1b48345
            }));
            c61ce8d2bdf44bef9253b36e1cb95973.dm.aua(definition, c61ce8d2bdf44bef9253b36e1cb95973.dl.aty(new b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05[] {
                __n7d0b8cfe573493c8cb6657c4.e4368637c1554914a0ec13cf7f0a6947.fb84167ff59a4848821ceb40dbafec68, __nbe1ad45daad6dfd99e835068.__n4ffd1b40d63161c5c1362a23.b48b77558be945dab2996482f1b48345
            }));
            c61ce8d2bdf44bef9253b36e1cb95973.dm.aua(definition, c61ce8d2bdf44bef9253b36e1cb95973.dl.aty(new b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05[] {
                __n7d0b8cfe573493c8cb6657c4.e4368637c1554914a0ec13cf7f0a6947.fb84167ff59a4848821ceb40dbafec68, __n3df19bc657803cafa7ed542a.__n30690f091c45ab5f658efd63.da85dae20d50493fa9fc4fe081a3d2d9, __nbe1ad45daad6dfd99e835068.__n4ffd1b40d63161c5c1362a23.b48b77558be945dab2996482f1b48345
            }));
            c61ce8d2bdf44bef9253b36e1cb95973.dm.aua(definition, c61ce8d2bdf44bef9253b36e1cb95973.dl.aty(new b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05[] {
                __n7d0b8cfe573493c8cb6657c4.e4368637c1554914a0ec13cf7f0a6947.fb84167ff59a4848821ceb40dbafec68, __n3df19bc657803cafa7ed542a.__n30690f091c45ab5f658efd63.d9846945473f4e9c9c09c7088f83cff8, __nbe1ad45daad6dfd99e835068.__n4ffd1b40d63161c5c1362a23.b48b77558be945dab2996482f1b48345
            }));
            c61ce8d2bdf44bef9253b36e1cb95973.dm.aua(definition, c61ce8d2bdf44bef9253b36e1cb95973.dl.aty(new b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05[] {
                __n7d0b8cfe573493c8cb6657c4.e4368637c1554914a0ec13cf7f0a6947.__nd1b3a6ab39edaeeebc71e292, __nbe1ad45daad6dfd99e835068.__n4ffd1b40d63161c5c1362a23.b48b77558be945dab2996482f1b48345
            }));
            return definition;
        }
    }
}
