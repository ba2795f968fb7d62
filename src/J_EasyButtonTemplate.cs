/*
 * Empty component that declares no fields or methods of its own.
 */
using Boo.Lang.Runtime;
using UnityEngine;

public class J_EasyButtonTemplate : MonoBehaviour
{
}
