/*
 * Builds a Windows Forms design surface that swaps in its own naming, serialization and undo
 * services, adds menu command, type discovery and optional toolbox services, applies grid and
 * snapping options and then loads a root component of the given type. Every service is registered
 * in the constructor before BeginLoad, so loading already finds them, and the internal properties
 * hand the host and its common services to the rest of the library.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    public class DGLDesignSurface : DesignSurface
    {
        #region Members
    	protected DGLUndoEngine PUndoEngine;
        protected CodeDomComponentSerializationService PCodeDomComponentSerializationService;
        protected DGLNameCreationService PNameCreationService;
        protected DGLDesignerSerializationService PDesignerSerializationService;
        protected MenuCommandService PMenuCommandService;
        #endregion

        #region Constructors
        public DGLDesignSurface(Type rootComponentType, IToolboxService toolboxService) : base()
		{
            PNameCreationService = new DGLNameCreationService();
            // ServiceContainer.AddService throws if the type is already registered, so each
            // replaced service is removed first; false removes it from this container only.
            ServiceContainer.RemoveService(typeof(INameCreationService), false);
            ServiceContainer.AddService(typeof(INameCreationService), PNameCreationService);

            PCodeDomComponentSerializationService = new CodeDomComponentSerializationService(ServiceContainer);
            ServiceContainer.RemoveService(typeof(ComponentSerializationService), false);
            ServiceContainer.AddService(typeof(ComponentSerializationService), PCodeDomComponentSerializationService);

            PDesignerSerializationService = new DGLDesignerSerializationService(ServiceContainer);
            ServiceContainer.RemoveService(typeof(IDesignerSerializationService), false);
            ServiceContainer.AddService(typeof(IDesignerSerializationService), PDesignerSerializationService);

            // The undo engine is created disabled and stays so through BeginLoad below, so nothing
            // done while loading becomes an undo unit.
            PUndoEngine = new DGLUndoEngine(ServiceContainer);
            PUndoEngine.Enabled = false;
            // Passing true here also removes an UndoEngine from parent containers.
            ServiceContainer.RemoveService(typeof(UndoEngine), true);
            ServiceContainer.AddService(typeof(UndoEngine), PUndoEngine);

            PMenuCommandService = new MenuCommandService(this);
            ServiceContainer.AddService(typeof(IMenuCommandService), PMenuCommandService);

            ServiceContainer.AddService(typeof(ITypeDiscoveryService), new DGLTypeDiscoveryService());

            if (toolboxService != null)
            {
                ServiceContainer.RemoveService(typeof(IToolboxService), false);
                ServiceContainer.AddService(typeof(IToolboxService), toolboxService);
            }

            // Options come from the static defaults, so changing those affects only surfaces
            // created afterwards.
            SetDesignerOptionService(SGridSize, SShowGrid, SSnapToGrid, SUseSnapLines, SUseSmartTags);

            // Loading runs last so the root component and its designer see every service
            // registered above.
            BeginLoad(rootComponentType);
        }
        #endregion

        #region Properties
        /// <summary>
        /// These properties, except UndoEngine, look the service up on every call and yield null
        /// when none is registered.
        /// </summary>
        internal IDesignerHost DesignerHost
        {
            get { return (IDesignerHost)GetService(typeof(IDesignerHost)); }
        }
        internal DGLUndoEngine UndoEngine
        {
            get { return PUndoEngine; }
        }
        internal IMenuCommandService MenuCommandService
        {
            get { return (IMenuCommandService)GetService(typeof(IMenuCommandService)); }
        }
        internal ISelectionService SelectionService
        {
            get { return (ISelectionService)GetService(typeof(ISelectionService)); }
        }
        internal IComponentChangeService ComponentChangeService
        {
            get { return (IComponentChangeService)GetService(typeof(IComponentChangeService)); }
        }
        #endregion

        #region Member Variables
        /// <summary>
        /// Shared defaults: an 8 by 8 grid, grid hidden, no grid snapping, snap lines and smart
        /// tags on.
        /// </summary>
        internal static Size SGridSize = new Size(8, 8);
        internal static bool SShowGrid = false;
        internal static bool SSnapToGrid = false;
        internal static bool SUseSnapLines = true;
        internal static bool SUseSmartTags = true;
        #endregion

        /// <summary>
        /// Reuses the host's DesignerOptionService or creates a DGLDesignerOptionService,
        /// registering a new one only after its values are set. Options are written by name, so
        /// Options must expose all five names; an unknown name yields a null descriptor and
        /// SetValue then throws.
        /// </summary>
        internal void SetDesignerOptionService(Size gridSize, bool showGrid, bool snapToGrid, 
            bool useSnapLines, bool useSmartTags)
        {
            bool ServiceAdded = false;

            DesignerOptionService Service = (DesignerOptionService)DesignerHost.GetService(typeof(DesignerOptionService));
            if (Service == null)
            {
                Service = new DGLDesignerOptionService();
                ServiceAdded = true;
            }

            Service.Options.Properties["GridSize"].SetValue(Service, gridSize);
            Service.Options.Properties["ShowGrid"].SetValue(Service, showGrid);
            Service.Options.Properties["SnapToGrid"].SetValue(Service, snapToGrid);
            Service.Options.Properties["UseSnapLines"].SetValue(Service, useSnapLines);
            Service.Options.Properties["UseSmartTags"].SetValue(Service, useSmartTags);

            if (ServiceAdded)
                ServiceContainer.AddService(typeof(DesignerOptionService), Service);
        }
    }
}
