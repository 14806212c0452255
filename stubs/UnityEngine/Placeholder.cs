// Stand-in for the UnityEngine engine API (only the members this project uses).
