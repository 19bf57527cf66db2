// Stand-in for Unity's physics: box and capsule colliders hit by Physics.Raycast, and a Rigidbody that falls by gravity and turns by torque.
// No collision response.
using System;
using System.Linq;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;

		// Distance along the ray (in local space, unit direction) to this shape, or null; inside the shape is no hit.
		internal virtual float? Hit(Vector3 origin, Vector3 dir) { return null; }
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;

		internal override float? Hit(Vector3 o, Vector3 d)
		{
			float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
			float[] oo = { o.x - center.x, o.y - center.y, o.z - center.z }, dd = { d.x, d.y, d.z }, hs = { size.x / 2, size.y / 2, size.z / 2 };
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(dd[i]) < 1e-9f)
				{
					if (Math.Abs(oo[i]) > hs[i]) return null;
					continue;
				}
				float t1 = (-hs[i] - oo[i]) / dd[i], t2 = (hs[i] - oo[i]) / dd[i];
				tmin = Math.Max(tmin, Math.Min(t1, t2));
				tmax = Math.Min(tmax, Math.Max(t1, t2));
			}
			if (tmax < tmin || tmin < 0) return null;
			return tmin;
		}
	}

	public class CapsuleCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f;
		public float height = 2;
		public int direction = 1;

		internal override float? Hit(Vector3 o, Vector3 d)
		{
			Vector3 axis = direction == 0 ? Vector3.right : direction == 2 ? Vector3.forward : Vector3.up;
			float half = Math.Max(0, height / 2 - radius);
			Vector3 a = center - axis * half, b = center + axis * half;
			if (Distance(o, a, b) <= radius + 1e-3f) return null; // an origin on the surface counts as inside
			float? best = Sphere(o, d, a);
			best = Min(best, Sphere(o, d, b));
			// the side: a cylinder around the axis between a and b
			Vector3 oc = o - a;
			Vector3 dp = d - axis * Vector3.Dot(d, axis), op = oc - axis * Vector3.Dot(oc, axis);
			float qa = Vector3.Dot(dp, dp), qb = 2 * Vector3.Dot(dp, op), qc = Vector3.Dot(op, op) - radius * radius;
			float disc = qb * qb - 4 * qa * qc;
			if (qa > 1e-9f && disc >= 0)
			{
				float t = (-qb - (float)Math.Sqrt(disc)) / (2 * qa);
				float along = Vector3.Dot(oc + d * t, axis);
				if (t >= 0 && along >= 0 && along <= 2 * half) best = Min(best, t);
			}
			return best;
		}

		static float Distance(Vector3 p, Vector3 a, Vector3 b)
		{
			Vector3 ab = b - a;
			float len = Vector3.Dot(ab, ab);
			float t = len < 1e-9f ? 0 : Math.Max(0, Math.Min(1, Vector3.Dot(p - a, ab) / len));
			return (p - (a + ab * t)).magnitude;
		}

		float? Sphere(Vector3 o, Vector3 d, Vector3 c)
		{
			Vector3 oc = o - c;
			float b = Vector3.Dot(oc, d), cc = Vector3.Dot(oc, oc) - radius * radius, disc = b * b - cc;
			if (disc < 0) return null;
			float t = -b - (float)Math.Sqrt(disc);
			return t >= 0 ? t : (float?)null;
		}

		static float? Min(float? a, float? b) { return a == null ? b : b == null ? a : Math.Min(a.Value, b.Value); }
	}

	public struct RaycastHit
	{
		public Transform transform;
		public Vector3 point;
		public float distance;
	}

	public static class Physics
	{
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			return Raycast(origin, direction, out hitInfo, maxDistance, ~0);
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit();
			Vector3 dir = direction.normalized;
			bool found = false;
			foreach (GameObject go in Engine.objects.ToArray())
			{
				if (!go.activeInHierarchy || ((1 << go.layer) & layerMask) == 0) continue;
				foreach (Collider c in go.components.OfType<Collider>())
				{
					if (!c.enabled) continue;
					Transform t = go.transform;
					Vector3 s = Scale(t), lo = Quaternion.Inverse(t.rotation) * (origin - t.position), ld = Quaternion.Inverse(t.rotation) * dir;
					lo = new Vector3(lo.x / s.x, lo.y / s.y, lo.z / s.z);
					ld = new Vector3(ld.x / s.x, ld.y / s.y, ld.z / s.z);
					float len = ld.magnitude;
					float? local = c.Hit(lo, ld / len);
					if (local == null) continue;
					Vector3 p = t.position + t.rotation * Vector3.Scale(s, lo + ld / len * local.Value);
					float distance = (p - origin).magnitude;
					if (distance > maxDistance || (found && distance >= hitInfo.distance)) continue;
					found = true;
					hitInfo = new RaycastHit { transform = t, point = p, distance = distance };
				}
			}
			return found;
		}

		static Vector3 Scale(Transform t)
		{
			Vector3 s = Vector3.one;
			for (; t != null; t = t.parent) s = Vector3.Scale(s, t.localScale);
			return s;
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public Vector3 angularVelocity;
		public bool useGravity = true;
		public bool isKinematic;
		const float maxAngularVelocity = 7;
		Vector3 torque;

		public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }
		public void MoveRotation(Quaternion rot) { transform.rotation = rot; }
		public void AddTorque(Vector3 torque) { this.torque += torque; }

		internal void Step(float dt)
		{
			if (isKinematic) return;
			if (useGravity) velocity += Vector3.down * 9.81f * dt;
			transform.position += velocity * dt;
			// the torque added since the last step turns the body over this step, up to the top spin
			angularVelocity += torque * dt;
			torque = Vector3.zero;
			if (angularVelocity.magnitude > maxAngularVelocity) angularVelocity = angularVelocity.normalized * maxAngularVelocity;
			if (angularVelocity.magnitude > 0)
				transform.rotation = Quaternion.AngleAxis(angularVelocity.magnitude * Mathf.Rad2Deg * dt, angularVelocity) * transform.rotation;
		}
	}

	public class HingeJoint : Component
	{
		public Rigidbody connectedBody;
	}
}
