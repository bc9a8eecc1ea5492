/*
 * Exposes design-time copy and paste of controls through the host's ComponentSerializationService,
 * which both methods fetch from the service provider on each call. Serialize writes only Control
 * instances into a new store and returns that store as opaque data. Deserialize accepts that same
 * data back and recreates the components from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;
using System.Collections;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    public class DGLDesignerSerializationService: IDesignerSerializationService 
    {
        private IServiceProvider _serviceProvider;

        public DGLDesignerSerializationService(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        #region IDesignerSerializationService Members

        /// <summary>
        /// Anything that is not a SerializationStore, null included, yields an empty array rather
        /// than an error, so callers can always iterate the result.
        /// </summary>
        public ICollection Deserialize(object serializationData)
        {
            SerializationStore store = serializationData as SerializationStore;
            if (store != null)
            {
                ComponentSerializationService cs = _serviceProvider.GetService(typeof(ComponentSerializationService)) as ComponentSerializationService;
                ICollection o = cs.Deserialize(store);
                return o;
            }

            return new object[0];
        }

        public object Serialize(ICollection objects)
        {
            ComponentSerializationService cs = _serviceProvider.GetService(typeof(ComponentSerializationService)) as ComponentSerializationService;
            using (SerializationStore store = cs.CreateStore()) 
            {
                foreach (object o in objects)
                {
                    if (o is Control)
                    {
                        cs.Serialize(store, o);
                    }
                }
                return store;
            }
        }

        #endregion
    }
}
