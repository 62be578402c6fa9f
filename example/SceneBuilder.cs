using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds a scene's objects as a scene file would: one object a name, each at its own position, and
/// every public field of a script set to the objects, components, sprites and clips it names.
/// </summary>
public class SceneBuilder
{
    readonly Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();

    public GameObject Obj(string name)
    {
        if (!named.TryGetValue(name, out GameObject obj))
        {
            obj = new GameObject(name);
            obj.transform.position = new Vector3(10f * named.Count, 0f, 0f);
            named[name] = obj;
        }
        return obj;
    }

    public T Component<T>(string name) where T : Component, new()
    {
        return Obj(name).GetComponent<T>() ?? Obj(name).AddComponent<T>();
    }

    /// <summary>An Image, its art a placeholder named after its object.</summary>
    public Image Image(string name)
    {
        Image image = Component<Image>(name);
        image.sprite = image.sprite ?? new Sprite { name = name };
        return image;
    }

    /// <summary>A tool, named after its tag, with its Image.</summary>
    public GameObject Tool(string tag)
    {
        Image(tag).gameObject.tag = tag;
        return Obj(tag);
    }

    /// <summary>Adds the script to the object; a script that takes touches brings a collider. Each
    /// public field is set by name: a field's own name, or the name given for it (for an array, the
    /// names of its elements, or its length, elements named field[i]; five when none is given).</summary>
    public T Script<T>(string objectName, params (string field, object value)[] given) where T : MonoBehaviour, new()
    {
        T script = Obj(objectName).AddComponent<T>();
        if (typeof(T).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Any(m => m.Name.StartsWith("OnCollision")))
        {
            Component<BoxCollider2D>(objectName);
        }
        foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
        {
            object value = Value(field.FieldType, field.Name, given.FirstOrDefault(g => g.field == field.Name).value);
            if (value != null)
            {
                field.SetValue(script, value);
            }
        }
        return script;
    }

    object Value(Type type, string name, object given)
    {
        if (type.IsArray)
        {
            string[] names = given as string[] ?? Enumerable.Range(0, given as int? ?? 5).Select(i => name + "[" + i + "]").ToArray();
            Type element = type.GetElementType();
            if (element == typeof(string))
            {
                return names;
            }
            Array array = Array.CreateInstance(element, names.Length);
            for (int i = 0; i < names.Length; i++)
            {
                array.SetValue(Value(element, names[i], null), i);
            }
            return array;
        }
        name = given as string ?? name;
        if (type == typeof(GameObject)) return Obj(name);
        if (type == typeof(Image)) return Image(name);
        if (type == typeof(Slider)) return Component<Slider>(name);
        if (type == typeof(Text)) return Component<Text>(name);
        if (type == typeof(AudioSource)) return Component<AudioSource>(name);
        if (type == typeof(Animator)) return Component<Animator>(name);
        if (type == typeof(Sprite)) return new Sprite { name = name };
        if (type == typeof(AudioClip)) return new AudioClip { name = name };
        return null;
    }

    /// <summary>Objects that start inactive.</summary>
    public void Inactive(params string[] names)
    {
        foreach (string name in names)
        {
            Obj(name).SetActive(false);
        }
    }

    /// <summary>Images that start disabled.</summary>
    public void Disabled(params string[] names)
    {
        foreach (string name in names)
        {
            Image(name).enabled = false;
        }
    }
}
