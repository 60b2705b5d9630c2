// The start: plays the engine's part. It builds the scene, starts it, and sends clicks and shots.
using System;
using UnityEngine;

public class Program {
	/// <summary>
	/// Gives five panels, each hidden, so any panel showing after Start was turned on by the
	/// controller; the links pair with the panels by position.
	/// </summary>
	public static CrossPromoationController BuildPromotion(string[] links) {
		CrossPromoationController promotion = new GameObject().AddComponent<CrossPromoationController>();
		promotion.mainCamera = new GameObject();
		promotion.canvas = new GameObject();
		promotion.panels = new GameObject[5];
		for (int i = 0; i < promotion.panels.Length; i++) {
			promotion.panels[i] = new GameObject();
			promotion.panels[i].SetActive(false);
		}
		promotion.links = links;
		return promotion;
	}

	// The numbers, from 1, of the panels that show.
	public static string Showing(CrossPromoationController promotion) {
		// Active panels give their position plus one, separated by spaces: panels 0 and 2 on give
		// "1 3", and none on gives an empty string.
		string showing = "";
		for (int i = 0; i < promotion.panels.Length; i++)
			if (promotion.panels[i].activeSelf) showing += (i + 1) + " ";
		return showing.Trim();
	}

	public static Hit_Body BuildBody() {
		Hit_Body body = new GameObject().AddComponent<Hit_Body>();
		// RootObject points back at the body's own object, so a Status added to that object later
		// is the one the hits reach.
		body.RootObject = body.gameObject;
		return body;
	}

	public static AS_Bullet BuildBullet() {
		AS_Bullet bullet = new GameObject().AddComponent<AS_Bullet>();
		bullet.Damage = 10;
		bullet.HitForce = 5;
		return bullet;
	}

	/// <summary>
	/// Each shot passes a default RaycastHit, whose point is the origin.
	/// </summary>
	public static void Shoot(Hit_Body body, AS_Bullet bullet, int shots) {
		for (int i = 0; i < shots; i++)
			body.OnHit(new RaycastHit(), bullet);
	}

	static void Main(string[] args) {
		// The arguments are the button word, the shot count, then the links: "close 4 a b c d e"
		// gives five links and four shots.
		string[] links = new string[args.Length - 2];
		Array.Copy(args, 2, links, 0, links.Length);
		CrossPromoationController promotion = BuildPromotion(links);
		// Start is reached through SendMessage, as the engine would call it, so it may stay
		// private.
		promotion.gameObject.SendMessage("Start");
		Console.WriteLine("panels showing: [" + Showing(promotion) + "]");
		// Any word other than download or close presses no button.
		if (args[0] == "download") promotion.DownloadLink();
		else if (args[0] == "close") promotion.Close();
		Console.WriteLine("after " + args[0] + ", panels showing: [" + Showing(promotion) + "]");

		Hit_Body body = BuildBody();
		// Status is added only after the body is built, and it starts at its field value of 100.
		Status status = body.gameObject.AddComponent<Status>();
		Console.WriteLine("hit points: " + status.hitPoints);
		Shoot(body, BuildBullet(), int.Parse(args[1]));
		Console.WriteLine("after " + args[1] + " shots, hit points: " + status.hitPoints);
	}
}
