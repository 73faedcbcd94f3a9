/*
 * Finds the classes of this assembly that carry FeatureStackIdAttribute, once per process, and
 * assembles a feature from them in the order presenter, model, schema. The presenter's constructor
 * names the view type and, where there is no model class, the model type. The model's constructor
 * names the schema type. Models are cached per session, so presenters made in one session for a
 * feature share one model and schema.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Tortadex.Common.Constraints;
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features
{
    /// <summary>
    /// Joins the schema, model and presenter of each feature, found by their FeatureStackIdAttribute.
    /// A level that a feature has no class for falls back: no presenter to SelectionFeaturePresenter&lt;BaseData&gt;,
    /// no model to the model that the presenter takes, no schema to a generic schema of the type that the model takes.
    /// </summary>
    public static class FeatureStackFactory
    {
        #region Public Methods

        /// <summary>
        /// The model of a feature, made with its schema once a session.
        /// </summary>
        public static IConstrainable GetConstrainable(FeatureStackId id)
        {
            // The dictionary comes from a session-bound lazy value. Within it, the first call for
            // an id builds the model and later calls return the same one.
            Dictionary<FeatureStackId, IConstrainable> models = _models.Instance;
            IConstrainable model;
            if (!models.TryGetValue(id, out model))
            {
                model = CreateModel(id);
                models[id] = model;
            }
            return model;
        }

        /// <summary>
        /// Makes the presenter of a feature, which binds the view handed in to the feature's model.
        /// </summary>
        public static object CreatePresenter(FeatureStackId id, object view)
        {
            Log.Enter("id = '{0}'", new object[] { id });
            // Presenter constructors take the view first and the model second; the first
            // two-parameter constructor found is used.
            ConstructorInfo ctor = GetConstructor(GetPresenterType(id), 2);
            Type viewType = ctor.GetParameters()[0].ParameterType;
            if (!viewType.IsInstanceOfType(view))
            {
                // A wrong view fails here with a clear message rather than inside Invoke.
                throw new ArgumentException(string.Format("{0} needs a view of type {1}", id, viewType.Name), "view");
            }
            object presenter = ctor.Invoke(new object[] { view, GetConstrainable(id) });
            Log.Exit();
            return presenter;
        }

        #endregion Public Methods

        #region Private Methods

        private static IConstrainable CreateModel(FeatureStackId id)
        {
            Type modelType = FindType(id, FeatureStackLevel.FeatureModel);
            if (modelType == null)
            {
                // With no model class, the model type is the second parameter of the presenter's
                // constructor. A feature with no classes at all therefore gets the model that
                // SelectionFeaturePresenter<BaseData> takes.
                modelType = GetConstructor(GetPresenterType(id), 2).GetParameters()[1].ParameterType;
            }
            ConstructorInfo ctor = GetConstructor(modelType, 1);
            // The single parameter of the model's constructor gives the schema type that the
            // fallback schemas are matched against.
            object schema = CreateSchema(id, ctor.GetParameters()[0].ParameterType);
            IConstrainable model = (IConstrainable)ctor.Invoke(new object[] { schema });
            Log.Msg(LogLevel.Verbose, "{0}: made {1} with {2}", new object[] { id, modelType.Name, schema.GetType().Name });
            return model;
        }

        private static object CreateSchema(FeatureStackId id, Type schemaType)
        {
            Type type = FindType(id, FeatureStackLevel.SchemaModel);
            object schema;
            if (type != null)
            {
                schema = Activator.CreateInstance(type);
            }
            else if (schemaType.IsAssignableFrom(typeof(GenericSelectionFeatureSchema)))
            {
                schema = new GenericSelectionFeatureSchema(id);
            }
            else if (schemaType.IsAssignableFrom(typeof(GenericToggleFeatureSchema)))
            {
                schema = new GenericToggleFeatureSchema(id);
            }
            else if (schemaType.IsAssignableFrom(typeof(GenericContentFeatureSchema)))
            {
                schema = new GenericContentFeatureSchema(id);
            }
            else
            {
                // With no schema class for the feature and none of the three generic schemas
                // fitting, the build of the model stops here.
                throw new NotSupportedException(string.Format("{0}: no schema of type {1}", id, schemaType.Name));
            }
            return schema;
        }

        private static Type GetPresenterType(FeatureStackId id)
        {
            return FindType(id, FeatureStackLevel.Presenter) ?? typeof(SelectionFeaturePresenter<BaseData>);
        }

        private static Type FindType(FeatureStackId id, FeatureStackLevel level)
        {
            // When several classes share an id and level, the one with the highest Revision wins;
            // null means the feature has no class at that level.
            return _stackTypes.Value
                .Where(x => x.Value.Id == id && x.Value.Level == level)
                .OrderByDescending(x => x.Value.Revision)
                .Select(x => x.Key)
                .FirstOrDefault();
        }

        private static ConstructorInfo GetConstructor(Type type, int parameterCount)
        {
            // First throws InvalidOperationException when the type has no public constructor with
            // that many parameters.
            return type.GetConstructors().First(x => x.GetParameters().Length == parameterCount);
        }

        private static List<KeyValuePair<Type, FeatureStackIdAttribute>> FindStackTypes()
        {
            return typeof(FeatureStackFactory).Assembly.GetTypes()
                .Select(x => new KeyValuePair<Type, FeatureStackIdAttribute>(x, x.GetCustomAttribute<FeatureStackIdAttribute>()))
                .Where(x => x.Value != null)
                .ToList();
        }

        #endregion Private Methods

        #region Fields

        /// <summary>
        /// The assembly is scanned only once per process, while the models in _models are bound to
        /// the session.
        /// </summary>
        private static Lazy<List<KeyValuePair<Type, FeatureStackIdAttribute>>> _stackTypes =
            new Lazy<List<KeyValuePair<Type, FeatureStackIdAttribute>>>(FindStackTypes);

        private static SessionBoundLazy<Dictionary<FeatureStackId, IConstrainable>> _models =
            new SessionBoundLazy<Dictionary<FeatureStackId, IConstrainable>>(() => new Dictionary<FeatureStackId, IConstrainable>());

        #endregion Fields
    }
}
